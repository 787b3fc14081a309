namespace DotNetBrowser.Passwords.Handlers
{
    /// <summary>
    /// Response to the <see cref="ISavePasswordHandler.OnSavePassword"/> event to either save or not save the credentials
    /// </summary>
    public sealed class SavePasswordResponse
    {
        internal enum SavePasswordAction
        {
            Save,
            NeverSave,
            Ignore
        }

        /// <summary>
        /// The handler's choice is read internally; Ignore skips the prompt without saving and
        /// without recording a never-save.
        /// </summary>
        internal SavePasswordAction Action { get; }

        /// <summary>
        /// Private, so the three shared static instances are the only values.
        /// </summary>
        private SavePasswordResponse(SavePasswordAction action)
        {
            Action = action;
        }

        /// <summary>
        /// Tells DotNetBrowser to never save the credentials.
        /// </summary>
        public static SavePasswordResponse NeverSave = new SavePasswordResponse(SavePasswordAction.NeverSave);

        /// <summary>
        /// Tells DotNetBrowser to add the <see cref="PasswordRecord"/> to the <see cref="IPasswordStore"/>.
        /// </summary>
        public static SavePasswordResponse Save = new SavePasswordResponse(SavePasswordAction.Save);

        /// <summary>
        /// Tells DotNetBrowser to skip this event.
        /// </summary>
        public static SavePasswordResponse Ignore = new SavePasswordResponse(SavePasswordAction.Ignore);
    }
}
