namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines response of the "Open external app" dialog initiated by browser.
    /// </summary>
    public sealed class OpenExternalAppResponse
    {
        /// <summary>
        /// Read only by the library; true means the external app should be opened.
        /// </summary>
        internal bool Opened { get; }

        /// <summary>
        /// Private so Open and Cancel are the only two possible results.
        /// </summary>
        private OpenExternalAppResponse(bool opened)
        {
            Opened = opened;
        }

        /// <summary>
        /// Indicates that opening URL has been confirmed.
        /// </summary>
        public static OpenExternalAppResponse Open()
        {
            return new OpenExternalAppResponse(true);
        }

        /// <summary>
        /// Indicates that opening URL has been cancelled.
        /// </summary>
        public static OpenExternalAppResponse Cancel()
        {
            return new OpenExternalAppResponse(false);
        }
    }
}
