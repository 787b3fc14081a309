/*
 * Asks the user whether a link may open an external application, using a two-button
 * CustomizableDialog. The OK button is labelled with the parameters' open text and the Cancel
 * button with their cancel text. The choice is written from within InvokeInUIThread into a
 * captured local, and only an OK close turns it into Open.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="OpenExternalAppParameters"/>.
    /// </summary>
    internal class DefaultOpenExternalAppHandler : DialogHandlerBase,
        IHandler<OpenExternalAppParameters, OpenExternalAppResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultOpenExternalAppHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public OpenExternalAppResponse Handle(OpenExternalAppParameters parameters)
        {
            // Cancel is returned unless the OK branch below replaces it, so closing the window or
            // pressing Esc also declines.
            OpenExternalAppResponse status = OpenExternalAppResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                // CancelVisibility is needed here because CustomizableDialog hides its Cancel
                // button unless told otherwise.
                CustomizableDialog dialog = new CustomizableDialog(GetOwnerForm())
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OpenActionText,
                    CancelActionText = parameters.CancelActionText,
                    CancelVisibility = true,
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    status = OpenExternalAppResponse.Open();
                }

                // The browser control gets focus back once the modal dialog has closed.
                Parent.Focus();
            });

            return status;
        }
    }
}
