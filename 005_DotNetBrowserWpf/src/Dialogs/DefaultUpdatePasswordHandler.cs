/*
 * Asks whether to replace the stored password for a site and login, and returns Update or Ignore.
 * The dialog's owner is taken from GetOwnerWindow, and focus returns to the parent control when it
 * closes.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Passwords.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default Update password confirmation.
    /// </summary>
    internal class DefaultUpdatePasswordHandler : DialogHandlerBase,
        IHandler<UpdatePasswordParameters, UpdatePasswordResponse>
    {
        internal DefaultUpdatePasswordHandler(DependencyObject parent) : base(parent)
        {
        }

        public UpdatePasswordResponse Handle(UpdatePasswordParameters parameters)
        {
            var response = UpdatePasswordResponse.Ignore;
            // Runs the dialog through the parent's Invoke; the captured response is read after
            // that call returns.
            this.Parent.Invoke(() =>
            {
                var dialog = new ActionDialog
                {
                    DialogTitle = $"Update the password for {parameters.Url}?",
                    OkActionText = "Update password",
                    CancelActionText = "No thanks",
                    Message = $"Update password for {parameters.Login}?",
                    Owner = this.GetOwnerWindow()
                };

                // Only true yields Update. Both the "No thanks" button and a null result leave
                // Ignore.
                if (dialog.ShowDialog() ?? false)
                {
                    response = UpdatePasswordResponse.Update;
                }

                this.ParentControlFocus();
            });
            return response;
        }
    }
}
