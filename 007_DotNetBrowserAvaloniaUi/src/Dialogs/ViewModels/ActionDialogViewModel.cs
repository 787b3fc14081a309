/*
 * Holds the title, message and two button captions for an action dialog; none has a default.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs.ViewModels
{
    internal class ActionDialogViewModel
    {
        public string CancelActionText { get; set; }
        public string DialogTitle { get; set; }
        public string Message { get; set; }
        public string OkActionText { get; set; }
    }
}
