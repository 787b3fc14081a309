namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Mouse scroll type.
    /// </summary>
    public enum MouseScrollType
    {
        /// <summary>
        /// Mouse unit scroll. Mouse wheel is scrolled one notch.
        /// </summary>
        UnitScroll = 1,

        /// <summary>
        /// Mouse block scroll. Mouse wheel is scrolled one page up or down.
        /// </summary>
        BlockScroll = 2
    }
}
