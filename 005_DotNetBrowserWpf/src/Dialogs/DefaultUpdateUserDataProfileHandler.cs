/*
 * Asks whether to update a saved address profile and shows the user only the fields that changed.
 * Both profiles are flattened into value lists before the UI call. A text is then built listing
 * the new values under "New:" followed by the old ones under "Old:". The dialog shows the full
 * name as info and returns Update or Decline, then restores focus to the parent control.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Text;
    using System.Windows;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.UserData;
    using DotNetBrowser.UserData.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default Update User Data Profile confirmation.
    /// </summary>
    internal class DefaultUpdateUserDataProfileHandler :
        DialogHandlerBase,
        IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse>
    {
        public DefaultUpdateUserDataProfileHandler(DependencyObject parent) : base(parent)
        {
        }

        public UpdateUserDataProfileResponse Handle(UpdateUserDataProfileParameters parameters)
        {
            var userDataProfile = parameters.UserDataProfile;
            var originalUserDataProfile = parameters.OriginalUserDataProfile;

            var userDataProfileValues = UserDataProfile.ToUserDataProfileValues(userDataProfile);
            var originalUserDataProfileValues = UserDataProfile.ToUserDataProfileValues(originalUserDataProfile);

            var newValueResult = new StringBuilder("New:").AppendLine();
            var oldValueResult = new StringBuilder("Old:").AppendLine();

            // Compares the two value lists index by index, so matching positions must describe the
            // same field. The loop bound comes from the new list, which means the original list
            // needs at least as many entries.
            for (var i = 0; i < userDataProfileValues.Count; i++)
            {
                if (originalUserDataProfileValues[i] != userDataProfileValues[i])
                {
                    newValueResult.AppendLine(userDataProfileValues[i]);
                    oldValueResult.AppendLine(originalUserDataProfileValues[i]);
                }
            }

            // Example: new values ["Ann", "Main St 1"] against original ["Ann", "Main St 2"] give
            // "New:\nMain St 1\n\nOld:\nMain St 2\n\n". The blank line separates the two blocks,
            // and unchanged fields are left out of both.
            newValueResult.AppendLine();
            newValueResult.AppendLine(oldValueResult.ToString());

            var response = UpdateUserDataProfileResponse.Decline;

            this.Invoke(() =>
            {
                var dialog = new UserDataProfileDialog
                {
                    DialogTitle = "Update address?",
                    Info = $"Name: {userDataProfile.FullName}",
                    Message = newValueResult.ToString(),
                    OkActionText = "Update",
                    CancelActionText = "Never",
                    Owner = this.GetOwnerWindow()
                };
                var result = dialog.ShowDialog();
                // True maps to Update. False and null, including the button labelled "Never", both
                // map to Decline.
                response = result ?? false ? 
                    UpdateUserDataProfileResponse.Update : 
                    UpdateUserDataProfileResponse.Decline;
                this.ParentControlFocus();
            });
            return response;
        }
    }
}
