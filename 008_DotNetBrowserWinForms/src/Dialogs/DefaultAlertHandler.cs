namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="AlertParameters"/>.
    /// </summary>
    internal class DefaultAlertHandler : DialogHandlerBase,
        IHandler<AlertParameters>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultAlertHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public void Handle(AlertParameters parameters)
        {
            // The dialog is shown modally on the UI thread. No result goes back to the browser,
            // and focus returns to the browser view once the dialog closes.
            Parent.InvokeInUIThread(() =>
            {
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText,
                };

                dialog.ShowDialog();
                Parent.Focus();
            });
        }
    }
}
