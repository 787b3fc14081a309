/*
 * Answers the browser's authentication requests by showing a modal login dialog and turning the
 * user's choice into an AuthenticateResponse. The dialog is built and shown inside
 * InvokeInUIThread, and the lambda writes its outcome into a captured local that Handle returns
 * afterwards. The credentials are read from the dialog only when it closes with OK.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Net.Handlers;
    using DotNetBrowser.WinForms.Extensions;
    using System.Windows.Forms;

    /// <summary>
    /// Implements default dialog handler for <see cref="AuthenticateParameters"/>.
    /// </summary>
    public class DefaultAuthenticationHandler : DialogHandlerBase,
        IHandler<AuthenticateParameters, AuthenticateResponse>
    {

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultAuthenticationHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public AuthenticateResponse Handle(AuthenticateParameters parameters)
        {
            // This Cancel value is the default: unless the OK branch below runs, Handle returns
            // it.
            AuthenticateResponse response = AuthenticateResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                AuthenticationDialog dialog = new AuthenticationDialog(GetOwnerForm())
                {
                    DialogTitle = "Authentication Required",
                    LoginActionText = "Log In",
                    CancelActionText = "Cancel",
                    Message = parameters.Url + " requires a username and password.",
                };

                // ShowDialog is modal and returns only when the dialog closes, so UserName and
                // Password are read after the user has finished typing.
                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    response = AuthenticateResponse.Continue(dialog.UserName, dialog.Password);
                }

                Parent.Focus();
            });

            return response;
        }
    }
}
