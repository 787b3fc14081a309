/*
 * Offers two shared response instances, Save and Decline; the private constructor stops other code
 * from making more, and the internal Action records which choice each one holds.
 */
namespace DotNetBrowser.UserData.Handlers
{
    public sealed class SaveUserDataProfileResponse
    {
        internal enum SaveUserDataProfile
        {
            Save,
            Decline
        }

        internal SaveUserDataProfile Action { get; }

        private SaveUserDataProfileResponse(SaveUserDataProfile action)
        {
            Action = action;
        }

        public static SaveUserDataProfileResponse Save = new SaveUserDataProfileResponse(SaveUserDataProfile.Save);
        public static SaveUserDataProfileResponse Decline =
            new SaveUserDataProfileResponse(SaveUserDataProfile.Decline);
    }
}
