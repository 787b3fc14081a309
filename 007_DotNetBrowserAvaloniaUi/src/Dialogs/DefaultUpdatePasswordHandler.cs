/*
 * Asks whether to replace the stored password for a site, using an action dialog queued through
 * Parent.BeginInvoke. It blocks until the dialog's continuation reports Update or Ignore.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System.Threading.Tasks;
    using Avalonia;
    using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
    using DotNetBrowser.AvaloniaUi.Extensions;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Passwords.Handlers;

    internal class DefaultUpdatePasswordHandler : DialogHandlerBase,
                                                  IHandler<UpdatePasswordParameters,
                                                      UpdatePasswordResponse>
    {
        public DefaultUpdatePasswordHandler(Visual parent)
            : base(parent)
        {
        }

        public UpdatePasswordResponse Handle(UpdatePasswordParameters parameters)
        {
            TaskCompletionSource<UpdatePasswordResponse> tcs = new TaskCompletionSource<UpdatePasswordResponse>();
            Parent.BeginInvoke(() =>
            {
                // The title embeds parameters.Url and the message embeds parameters.Login, both
                // concatenated exactly as given.
                var model = new ActionDialogViewModel
                {
                    DialogTitle = "Update the password for " + parameters.Url + "?",
                    OkActionText = "Update password",
                    CancelActionText = "No thanks",
                    Message = "Update password for " + parameters.Login + "?"
                };

                CreateActionDialog(model).ShowDialog<bool>(GetOwnerWindow()).ContinueWith(t =>
                {
                    // OK ("Update password") maps to Update, and any other close gives Ignore.
                    // Focus goes back to the parent afterwards.
                    tcs.TrySetResult(t.Result
                                         ? UpdatePasswordResponse.Update
                                         : UpdatePasswordResponse.Ignore);
                    FocusParent();
                });
            });
            return tcs.Task.Result;
        }
    }
}
