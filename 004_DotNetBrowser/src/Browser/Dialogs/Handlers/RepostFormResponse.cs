namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines response of the "Repost form" dialog initiated by browser.
    /// </summary>
    public sealed class RepostFormResponse
    {
        /// <summary>
        /// Read only by the library; true means the posted data is sent again.
        /// </summary>
        internal bool RepostForm { get; }

        /// <summary>
        /// Private so Repost and Cancel are the only two possible results.
        /// </summary>
        private RepostFormResponse(bool repostForm)
        {
            RepostForm = repostForm;
        }

        /// <summary>
        /// Indicates that posted data should be sent by the request.
        /// </summary>
        public static RepostFormResponse Repost()
        {
            return new RepostFormResponse(true);
        }

        /// <summary>
        /// Indicates that the operation has been cancelled.
        /// </summary>
        public static RepostFormResponse Cancel()
        {
            return new RepostFormResponse(false);
        }
    }
}
