/*
 * Offers two shared response instances, Update and Decline; the private constructor stops other
 * code from making more, and the internal Action records which choice each one holds.
 */
namespace DotNetBrowser.UserData.Handlers
{
    public sealed class UpdateUserDataProfileResponse
    {
        internal enum UpdateUserDataProfile
        {
            Update,
            Decline
        }

        internal UpdateUserDataProfile Action { get; }

        private UpdateUserDataProfileResponse(UpdateUserDataProfile action)
        {
            Action = action;
        }

        public static UpdateUserDataProfileResponse Update = new UpdateUserDataProfileResponse(UpdateUserDataProfile.Update);
        public static UpdateUserDataProfileResponse Decline =
            new UpdateUserDataProfileResponse(UpdateUserDataProfile.Decline);
    }
}
