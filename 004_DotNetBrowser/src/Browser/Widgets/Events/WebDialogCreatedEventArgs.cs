using System;

namespace DotNetBrowser.Browser.Widgets.Events
{
    /// <summary>
    /// Provides the parameters to the 
    /// <see cref="IWebContentsEvents.WebDialogCreated"/> event.
    /// </summary>
    internal class WebDialogCreatedEventArgs : EventArgs
    {
        public IWebDialog WebDialog { get; }

        /// <summary>
        /// The dialog is passed as it is; whoever receives the event gets access to this disposable
        /// dialog.
        /// </summary>
        internal WebDialogCreatedEventArgs(IWebDialog webDialog)
        {
            WebDialog = webDialog;
        }
    }
}
