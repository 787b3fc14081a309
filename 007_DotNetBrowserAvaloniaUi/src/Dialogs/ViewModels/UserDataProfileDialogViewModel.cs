/*
 * Holds the title, message, extra info text and button captions for the profile dialog, with no
 * defaults.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs.ViewModels
{
    internal class UserDataProfileDialogViewModel
    {
        public string CancelActionText { get; set; }

        public string DialogTitle { get; set; }

        public string Info { get; set; }

        public string Message { get; set; }
        public string OkActionText { get; set; }
    }
}
