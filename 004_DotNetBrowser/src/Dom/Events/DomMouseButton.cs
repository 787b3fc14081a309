namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Mouse buttons enumeration of browsers.
    /// </summary>
    public enum DomMouseButton
    {
        /// <summary>
        /// The main/left button.
        /// </summary>
        Main = 0,

        /// <summary>
        /// The middle/wheel button.
        /// </summary>
        Middle = 1,

        /// <summary>
        /// The secondary/right button.
        /// </summary>
        Right = 2,

        /// <summary>
        /// The back button.
        /// </summary>
        Back = 3,

        /// <summary>
        /// The forward button.
        /// </summary>
        Forward = 4
    }
}
