/*
 * Holds the text for an authentication dialog; the captions default to English labels, while
 * message, user name and password stay null until set.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs.ViewModels
{
    internal class AuthenticationDialogViewModel
    {
        public string CancelActionText { get; set; } = "Cancel";
        public string DialogTitle { get; set; } = "Authentication Required";
        public string LoginActionText { get; set; } = "Log In";

        public string Message { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
