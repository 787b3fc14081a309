namespace DotNetBrowser.Dom.Events {

    /// <summary>
    /// Represents a type of a key event.
    /// </summary>
    internal enum KeyEventType {
        /// <summary>
        /// Key up event.
        /// </summary>
        KeyUp = 1,

        /// <summary>
        /// Key down event.
        /// </summary>
        KeyDown = 2,

        /// <summary>
        /// Key press event.
        /// </summary>
        KeyPress = 3
    }
}
