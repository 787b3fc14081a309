using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// An object that is returned by <see cref="RequestPdfDocumentPasswordParameters"/>. Determines
    /// what to do next with a PDF document: do nothing, show a password dialog or set a password.
    /// </summary>
    public sealed class RequestPdfDocumentPasswordResponse
    {
        /// <summary>
        /// A response object that shows a password dialog for a PDF document.
        /// </summary>
        public static RequestPdfDocumentPasswordResponse ShowPasswordDialog =
            new RequestPdfDocumentPasswordResponse(Action.ShowPasswordDialog, null);

        /// <summary>
        /// A response object that cancels a process of showing a PDF document.
        /// </summary>
        public static RequestPdfDocumentPasswordResponse Cancel =
            new RequestPdfDocumentPasswordResponse(Action.Cancel, null);

        internal Action PasswordAction { get; }
        internal string PasswordString { get; }

        /// <summary>
        /// A password is present only for the Password action; the shared static responses carry
        /// null.
        /// </summary>
        private RequestPdfDocumentPasswordResponse(Action action, string password = null)
        {
            PasswordAction = action;
            PasswordString = password;
        }

        /// <summary>
        /// A response object that sets a custom password to a PDF document.
        /// </summary>
        public static RequestPdfDocumentPasswordResponse Password(string password)
        {
            // Null, empty and whitespace-only passwords are rejected, so the Password action
            // always carries text.
            Validations.String.NotNullOrWhitespace(password, nameof(password));
            return new RequestPdfDocumentPasswordResponse(Action.Password, password);
        }

        /// <summary>
        /// This enum is internal, so callers pick the action only through the members above.
        /// </summary>
        internal enum Action
        {
            Password,
            ShowPasswordDialog,
            Cancel
        }
    }
}
