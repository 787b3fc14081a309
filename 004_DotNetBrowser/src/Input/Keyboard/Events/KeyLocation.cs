namespace DotNetBrowser.Input.Keyboard.Events {
    /// <summary>
    /// Indicates the physical location of a key on the keyboard.
    /// </summary>
    public enum KeyLocation
    {
        /// <summary>
        /// Refers to all other keys on the keyboard.
        /// </summary>
        Standard = 1,

        /// <summary>
        /// Refers to any numeric keypad key.
        /// </summary>
        NumericKeypad = 2,

        /// <summary>
        /// Refers to left-most key of this type on the keyboard.
        /// </summary>
        Left = 3,

        /// <summary>
        /// Refers to right-most key of this type on the keyboard.
        /// </summary>
        Right = 4
    }
}
