namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Values start at 1; 0 is not a defined source type.
    /// </summary>
    public enum SourceType
    {
        /// a screen (such as the user's desktop).
        Screen = 1,

        /// a windowed application.
        ApplicationWindow = 2,

        /// a browser (such as tabs or pages).
        Browser = 3
    }
}
