namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Represents the Theme used by the browsed web content.
    /// </summary>
    public enum Theme
    {
        /// <summary>
        /// Light Theme.
        /// </summary>
        Light = 1,

        /// <summary>
        /// Dark Theme.
        /// </summary>
        Dark,

        /// <summary>
        /// Same as OS Theme.
        /// </summary>
        System
    }
}
