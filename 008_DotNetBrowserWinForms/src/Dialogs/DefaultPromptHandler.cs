/*
 * Shows a page's text prompt as a CustomizableDialog with a visible input box prefilled with the
 * prompt text. When the user presses OK, the text in the box is submitted; every other close
 * yields Cancel. The work runs inside InvokeInUIThread and writes into a captured local that
 * Handle returns.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;
    using System.Windows.Forms;

    /// <summary>
    /// Implements default dialog handler for <see cref="PromptParameters"/>.
    /// </summary>
    internal class DefaultPromptHandler : DialogHandlerBase,
        IHandler<PromptParameters, PromptResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultPromptHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public PromptResponse Handle(PromptParameters parameters)
        {
            PromptResponse status = PromptResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                // InputVisibility true keeps the input box and skips the Load-time shrink that
                // CustomizableDialog applies when there is no box.
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText,
                    CancelActionText = parameters.CancelActionText,
                    CancelVisibility = true,
                    Input = parameters.PromptText,
                    InputVisibility = true
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Input holds the box's text, copied there by OkButton_Click just before the
                    // dialog closes; an emptied box submits an empty string.
                    status = PromptResponse.SubmitText(dialog.Input);
                }

                // Focus returns to the browser control after the dialog closes.
                Parent.Focus();
            });

            return status;
        }
    }
}
