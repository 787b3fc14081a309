namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// The action, which should be performed on a print request.
    /// </summary>
    public sealed class RequestPrintResponse
    {
        internal Action PrintAction { get; }

        /// <summary>
        /// Each factory call returns a new instance.
        /// </summary>
        private RequestPrintResponse(Action printAction)
        {
            PrintAction = printAction;
        }

        /// <summary>
        /// Cancels the printing process.
        /// </summary>
        public static RequestPrintResponse Cancel()
        {
            return new RequestPrintResponse(Action.Cancel);
        }

        /// <summary>
        /// Starts the printing process.
        /// </summary>
        public static RequestPrintResponse Print()
        {
            return new RequestPrintResponse(Action.Print);
        }

        /// <summary>
        /// Shows print preview.
        /// </summary>
        public static RequestPrintResponse ShowPrintPreview()
        {
            return new RequestPrintResponse(Action.ShowPreview);
        }

        /// <summary>
        /// These values are internal and are reached only through the factories.
        /// </summary>
        internal enum Action
        {
            Cancel,
            ShowPreview,
            Print
        }
    }
}
