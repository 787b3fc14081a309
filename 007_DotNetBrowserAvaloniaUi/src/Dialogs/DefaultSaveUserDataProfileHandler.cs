/*
 * Asks the user whether to store an address profile that the browser offers to save, and answers
 * Save or Decline. Handle flattens the profile into values on the calling thread. It then queues a
 * confirmation dialog through Parent.BeginInvoke and waits on a TaskCompletionSource until the
 * dialog's continuation supplies the response.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Avalonia;
    using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
    using DotNetBrowser.AvaloniaUi.Extensions;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.UserData;
    using DotNetBrowser.UserData.Handlers;

    internal class DefaultSaveUserDataProfileHandler : DialogHandlerBase,
                                                       IHandler<SaveUserDataProfileParameters,
                                                           SaveUserDataProfileResponse>
    {
        public DefaultSaveUserDataProfileHandler(Visual parent)
            : base(parent)
        {
        }

        public SaveUserDataProfileResponse Handle(SaveUserDataProfileParameters parameters)
        {
            UserDataProfile userDataProfile = parameters.UserDataProfile;
            // The values are computed here, before the queued work, so the dialog lambda only
            // captures the resulting list.
            IReadOnlyList<string> userDataProfileValues = UserDataProfile.ToUserDataProfileValues(userDataProfile);

            TaskCompletionSource<SaveUserDataProfileResponse> tcs = new TaskCompletionSource<SaveUserDataProfileResponse>();
            Parent.BeginInvoke(() =>
            {
                var model = new UserDataProfileDialogViewModel
                {
                    DialogTitle = "Save address",
                    Info = "Save address?",
                    Message = UserDataProfile.ToNonEmptyUserDataProfileString(userDataProfileValues),
                    OkActionText = "Save",
                    CancelActionText = "No thanks"
                };

                // ShowDialog<bool> gives true for the OK ("Save") button, and any other close
                // gives false and so Decline. Focus then goes back to the parent control.
                CreateUserDataProfileDialog(model).ShowDialog<bool>(GetOwnerWindow()).ContinueWith(t =>
                {
                    tcs.TrySetResult(t.Result
                                         ? SaveUserDataProfileResponse.Save
                                         : SaveUserDataProfileResponse.Decline);
                    FocusParent();
                });
            });
            // Blocks the calling thread until the continuation above calls TrySetResult.
            return tcs.Task.Result;
        }
    }
}
