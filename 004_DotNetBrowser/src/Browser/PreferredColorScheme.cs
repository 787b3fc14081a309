namespace DotNetBrowser.Browser
{
    /// Specifies which color scheme ({@link DotNetBrowser.Browser.PreferredColorScheme#DARK} or
    /// {@link DotNetBrowser.Browser.PreferredColorScheme#LIGHT}) is preferred by the browser.
    /// The {@link DotNetBrowser.Browser.PreferredColorScheme#LIGHT} scheme is preferred by default.
    public enum PreferredColorScheme
    {
        /// <summary>
        /// Values start at 1, so default(PreferredColorScheme), which is 0, is neither Dark nor
        /// Light.
        /// </summary>
        Dark = 1,

        Light = 2
    }
}
