/*
 * Holds the captions and message for a certificate choice dialog, with the choice kept as an int
 * that is 0 unless set.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs.ViewModels
{
    internal class SelectCertificateDialogViewModel
    {
        public string CancelActionText { get; set; } = "Cancel";
        public string DialogTitle { get; set; } = "Title";

        public string Message { get; set; }

        public string OkActionText { get; set; } = "OK";
        public int SelectedCertificate { get; set; }
    }
}
