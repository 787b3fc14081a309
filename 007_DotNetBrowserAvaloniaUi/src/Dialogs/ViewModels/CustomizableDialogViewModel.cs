/*
 * Describes a dialog whose Cancel button and input field are switched by two flags, both false by
 * default; Input holds the field's text.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs.ViewModels
{
    internal class CustomizableDialogViewModel
    {
        public bool CancelVisibility { get; set; }
        public string CancelActionText { get; set; } = "Cancel";
        public string DialogTitle { get; set; } = "Title";
        public string Input { get; set; }
        public bool InputVisibility { get; set; }
        public string Message { get; set; }
        public string OkActionText { get; set; } = "OK";
    }
}
