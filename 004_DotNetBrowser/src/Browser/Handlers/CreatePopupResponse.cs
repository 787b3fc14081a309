namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Returned by the handler for creating new popup windows.
    /// </summary>
    public sealed class CreatePopupResponse
    {
        internal bool CreatePopup { get; }

        /// <summary>
        /// Only Create and Suppress construct instances, so CreatePopup is true only for Create.
        /// </summary>
        private CreatePopupResponse(bool createPopup)
        {
            CreatePopup = createPopup;
        }

        /// <summary>
        /// Instructs to create popup.
        /// </summary>
        public static CreatePopupResponse Create()
        {
            return new CreatePopupResponse(true);
        }

        /// <summary>
        /// Instructs not to create popup.
        /// </summary>
        public static CreatePopupResponse Suppress()
        {
            return new CreatePopupResponse(false);
        }
    }
}
