/*
 * Offers to save a filled-in address profile. The profile is flattened into values before the UI
 * call and shown as one message built by ToNonEmptyUserDataProfileString. The method returns Save
 * only on a confirmed dialog, then gives focus back to the parent control.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.UserData;
    using DotNetBrowser.UserData.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default Save User Data Profile confirmation.
    /// </summary>
    internal class DefaultSaveUserDataProfileHandler : DialogHandlerBase,
        IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse>
    {
        public DefaultSaveUserDataProfileHandler(DependencyObject parent) : base(parent)
        {
        }

        public SaveUserDataProfileResponse Handle(SaveUserDataProfileParameters parameters)
        {
            var userDataProfile = parameters.UserDataProfile;
            // Converted on the calling thread before Invoke; the delegate only reads the resulting
            // values.
            var userDataProfileValues = UserDataProfile.ToUserDataProfileValues(userDataProfile);
            var response = SaveUserDataProfileResponse.Decline;
            this.Invoke(() =>
            {
                var dialog = new UserDataProfileDialog
                {
                    Message = UserDataProfile.ToNonEmptyUserDataProfileString(userDataProfileValues),
                    Owner = this.GetOwnerWindow()
                };
                var result = dialog.ShowDialog();
                // Assigns on every path: true maps to Save, while false and null both map to
                // Decline.
                response = result ?? false ? SaveUserDataProfileResponse.Save : SaveUserDataProfileResponse.Decline;
                this.ParentControlFocus();
            });
            return response;
        }
    }
}
