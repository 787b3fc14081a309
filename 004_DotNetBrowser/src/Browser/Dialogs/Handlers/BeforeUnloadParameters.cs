namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Before unload" dialog parameters.
    /// </summary>
    public sealed class BeforeUnloadParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets the cause of the dialog.
        /// </summary>
        public BeforeUnloadCause Cause { get; }

        /// <summary>
        /// Gets proceed button text.
        /// </summary>
        public string LeaveActionText { get; }

        /// <summary>
        /// Gets cancel button text.
        /// </summary>
        public string StayActionText { get; }

        /// <summary>
        /// Title and message go to the base class; the button texts and cause are kept here so a
        /// handler can render its own leave and stay buttons.
        /// </summary>
        internal BeforeUnloadParameters(
            IBrowser browser, string title, string message,
            BeforeUnloadCause cause, string leaveActionText, string stayActionText)
            : base(browser, title, message)
        {
            Cause = cause;
            LeaveActionText = leaveActionText;
            StayActionText = stayActionText;
        }
    }
}
