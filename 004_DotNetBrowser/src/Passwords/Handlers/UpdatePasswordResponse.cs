namespace DotNetBrowser.Passwords.Handlers
{
    /// <summary>
    /// Response to the <see cref="IUpdatePasswordHandler.OnUpdatePassword"/> event to either update or not save the updated credentials.
    /// </summary>
    public sealed class UpdatePasswordResponse
    {
        internal enum UpdatePasswordAction
        {
            Update,
            Ignore
        }

        /// <summary>
        /// Private, so Ignore and Update are the only instances.
        /// </summary>
        private UpdatePasswordResponse(UpdatePasswordAction action)
        {
            Action = action;
        }

        /// <summary>
        /// Tells DotNetBrowser to skip this event.
        /// </summary>
        public static UpdatePasswordResponse Ignore = new UpdatePasswordResponse(UpdatePasswordAction.Ignore);

        /// <summary>
        /// Tells DotNetBrowser to update the <see cref="PasswordRecord"/> within the <see cref="IPasswordStore"/>.
        /// </summary>
        public static UpdatePasswordResponse Update = new UpdatePasswordResponse(UpdatePasswordAction.Update);

        internal UpdatePasswordAction Action { get; }
    }
}
