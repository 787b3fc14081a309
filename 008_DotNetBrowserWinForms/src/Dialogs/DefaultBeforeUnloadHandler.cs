/*
 * Asks the user whether to leave a page that raised a before-unload prompt, using the shared
 * CustomizableDialog. The OK button carries the leave text and the Cancel button carries the stay
 * text. The lambda run through InvokeInUIThread stores the answer in a captured local, which
 * Handle returns.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;

    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="BeforeUnloadParameters"/>.
    /// </summary>
    internal class DefaultBeforeUnloadHandler : DialogHandlerBase,
        IHandler<BeforeUnloadParameters, BeforeUnloadResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultBeforeUnloadHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public BeforeUnloadResponse Handle(BeforeUnloadParameters parameters)
        {
            // Staying is the default, so the Cancel button, Esc (wired as the form's CancelButton)
            // or closing the window all keep the page.
            BeforeUnloadResponse status = BeforeUnloadResponse.Stay();

            Parent.InvokeInUIThread(() =>
            {
                // CancelVisibility must be set, because CustomizableDialog hides its Cancel button
                // by default and the stay choice would then have no button.
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.LeaveActionText,
                    CancelActionText = parameters.StayActionText,
                    CancelVisibility = true
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    status = BeforeUnloadResponse.Leave();
                }

                Parent.Focus();
            });

            return status;
        }
    }
}
