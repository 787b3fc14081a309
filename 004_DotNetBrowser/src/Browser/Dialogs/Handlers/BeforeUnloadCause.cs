namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// Contains information about the unload cause.
    public enum BeforeUnloadCause
    {
        /// The browser is reloading current page.
        ///
        /// <p>See method {@link
        /// DotNetBrowser.Browser.IBrowser#reload()}.
        ReloadCurrentPage = 0,

        /// The browser is going to load another page.
        ///
        /// <p>See methods {@link
        /// DotNetBrowser.Browser.IBrowser#navigateTo(String)} and {@link
        /// DotNetBrowser.Browser.IBrowser#navigateTo(String, NavigationParameters)}.
        LoadOtherPage = 1
    }
}
