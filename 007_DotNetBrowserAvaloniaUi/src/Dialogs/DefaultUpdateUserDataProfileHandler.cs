/*
 * Asks whether to overwrite a stored address profile with changed data, showing only the fields
 * that differ. Handle flattens the new profile and the original into value lists and builds "New:"
 * and "Old:" blocks from the differing positions. It then queues the dialog through
 * Parent.BeginInvoke and blocks until its continuation answers Update or Decline.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System.Text;
    using System.Threading.Tasks;
    using Avalonia;
    using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
    using DotNetBrowser.AvaloniaUi.Extensions;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.UserData;
    using DotNetBrowser.UserData.Handlers;
    using Environment = System.Environment;

    internal class DefaultUpdateUserDataProfileHandler : DialogHandlerBase,
                                                         IHandler<UpdateUserDataProfileParameters,
                                                             UpdateUserDataProfileResponse>
    {
        public DefaultUpdateUserDataProfileHandler(Visual parent)
            : base(parent)
        {
        }

        public UpdateUserDataProfileResponse Handle(UpdateUserDataProfileParameters parameters)
        {
            UserDataProfile userDataProfile = parameters.UserDataProfile;
            UserDataProfile originalUserDataProfile = parameters.OriginalUserDataProfile;
            var userDataProfileValues = UserDataProfile.ToUserDataProfileValues(userDataProfile);
            var originalUserDataProfileValues = UserDataProfile.ToUserDataProfileValues(originalUserDataProfile);

            char newLine = '\n';
            var newValueResult = new StringBuilder("New:" + newLine);
            var oldValueResult = new StringBuilder("Old:" + newLine);

            // Loops over the new list's positions and reads the original at the same index, so the
            // original needs at least as many entries. Entries that match are left out of both
            // blocks.
            for (int i = 0; i < userDataProfileValues.Count; i++)
            {
                if (originalUserDataProfileValues[i] != userDataProfileValues[i])
                {
                    newValueResult.AppendLine(userDataProfileValues[i]);
                    oldValueResult.AppendLine(originalUserDataProfileValues[i]);
                }
            }

            // Example: new values A, B against original A, C produce "New:", B, a blank line,
            // "Old:", C. AppendLine ends lines with Environment.NewLine while the headers use
            // '\n'. If nothing differs, only the two headers remain.
            newValueResult.AppendLine(newLine + oldValueResult.ToString());

            TaskCompletionSource<UpdateUserDataProfileResponse> tcs = new TaskCompletionSource<UpdateUserDataProfileResponse>();
            Parent.BeginInvoke(() =>
            {
                var model = new UserDataProfileDialogViewModel
                {
                    DialogTitle = "Update address",
                    Info = string.Format("Update address?{0}{1}", newLine, userDataProfile.FullName),
                    Message = newValueResult.ToString(),
                    OkActionText = "Update",
                    CancelActionText = "Never"
                };
                CreateUserDataProfileDialog(model).ShowDialog<bool>(GetOwnerWindow()).ContinueWith(t =>
                {
                    // OK ("Update") maps to Update, and any other close, including "Never", gives
                    // Decline.
                    tcs.TrySetResult(t.Result
                                         ? UpdateUserDataProfileResponse.Update
                                         : UpdateUserDataProfileResponse.Decline);
                    FocusParent();
                });
            });
            return tcs.Task.Result;
        }
    }
}
