/*
 * Wraps a web dialog under its concrete type, which must implement IWebDialog.
 */
using DotNetBrowser.Browser.Widgets.Mac;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Widgets.Handlers
{
    internal class CreateWebDialogParameters<TWebDialog> where TWebDialog : IWebDialog
    {
        public TWebDialog WebDialog { get; }

        internal CreateWebDialogParameters(TWebDialog webDialog)
        {
            WebDialog = webDialog;
        }
    }
}
