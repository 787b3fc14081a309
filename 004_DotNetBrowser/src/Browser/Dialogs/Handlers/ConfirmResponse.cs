namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines response of the "Confirm" dialog initiated by browser.
    /// </summary>
    public sealed class ConfirmResponse
    {
        /// <summary>
        /// Read only by the library; true means OK, false means cancel.
        /// </summary>
        internal bool Confirm { get; }

        /// <summary>
        /// Private so Ok and Cancel are the only two possible responses.
        /// </summary>
        private ConfirmResponse(bool confirm)
        {
            Confirm = confirm;
        }

        /// <summary>
        /// Indicates that operation has been confirmed.
        /// </summary>
        public static ConfirmResponse Ok()
        {
            return new ConfirmResponse(true);
        }

        /// <summary>
        /// Indicates that operation has been cancelled.
        /// </summary>
        public static ConfirmResponse Cancel()
        {
            return new ConfirmResponse(false);
        }
    }
}
