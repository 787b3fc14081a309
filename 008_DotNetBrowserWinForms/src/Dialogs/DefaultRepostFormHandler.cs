/*
 * Asks the user whether to resend form data, showing a two-button CustomizableDialog whose OK
 * button carries the parameters' repost text. The dialog is shown modally inside InvokeInUIThread,
 * and its result is written into a captured local that Handle returns. Only an OK close turns the
 * default Cancel into Repost.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="RepostFormParameters"/>.
    /// </summary>
    internal class DefaultRepostFormHandler : DialogHandlerBase,
        IHandler<RepostFormParameters, RepostFormResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultRepostFormHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public RepostFormResponse Handle(RepostFormParameters parameters)
        {
            // Cancel is the default, so Esc, the Cancel button or closing the window all mean the
            // form is not resubmitted.
            RepostFormResponse response = RepostFormResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                // CancelVisibility must be true; otherwise CustomizableDialog hides the Cancel
                // button and leaves only the repost choice on screen.
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.RepostActionText,
                    CancelActionText = parameters.CancelActionText,
                    CancelVisibility = true
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    response = RepostFormResponse.Repost();
                }

                // The browser control gets focus back whatever the outcome.
                Parent.Focus();
            });

            return response;
        }
    }
}
