namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Mouse buttons.
    /// </summary>
    public enum MouseButton
    {
        /// <summary>
        /// No button. Used to specify that no button is pressed or released in a MouseEvent,
        /// such as moving the mouse without a pressed button.
        /// </summary>
        None = 1,

        /// <summary>
        /// Left mouse button.
        /// </summary>
        Left = 2,

        /// <summary>
        /// Middle mouse button. On Mac can be pressed by clicking left button with Alt key.
        /// </summary>
        Middle = 3,

        /// <summary>
        /// Right mouse button. On Mac can be pressed by clicking left button with Command key.
        /// </summary>
        Right = 4,

        /// <summary>
        /// Back mouse button. First additional mouse button.
        /// </summary>
        Back = 5,

        /// <summary>
        /// Forward mouse button. Second additional mouse button.
        /// </summary>
        Forward = 6,

        /// <summary>
        /// Eraser mouse button. Third additional mouse button.
        /// </summary>
        Eraser = 7
    }
}
