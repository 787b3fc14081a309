/*
 * Shows a page's confirmation request as a two-button CustomizableDialog and reports the answer as
 * a ConfirmResponse. The button labels come from the parameters rather than the dialog's built-in
 * OK and Cancel defaults. The result is written from inside InvokeInUIThread into a captured local
 * that Handle returns.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="ConfirmParameters"/>.
    /// </summary>
    internal class DefaultConfirmationHandler : DialogHandlerBase, IHandler<ConfirmParameters, ConfirmResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultConfirmationHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public ConfirmResponse Handle(ConfirmParameters parameters)
        {
            // Cancel is the answer for every outcome except an OK close of the dialog.
            ConfirmResponse status = ConfirmResponse.Cancel();

            Parent.InvokeInUIThread(() =>
             {
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText,
                    CancelActionText = parameters.CancelActionText,
                    CancelVisibility = true
                };

                // Modal with the browser control as owner; OkButton_Click sets DialogResult.OK,
                // and the Cancel button or Esc set Cancel.
                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    status = ConfirmResponse.Ok();
                }
                // Focus returns to the browser control after the dialog closes, whatever the user
                // chose.
                Parent.Focus();
            });
            return status;
        }
    }
}
