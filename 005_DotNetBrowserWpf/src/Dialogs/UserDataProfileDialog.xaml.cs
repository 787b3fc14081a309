/*
 * Code-behind of a yes/no save dialog bound to its own text properties. OK and Cancel set
 * DialogResult, which closes a window shown with ShowDialog.
 */
using System.Windows;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal partial class UserDataProfileDialog
    {
        public string CancelActionText { get; set; } = "No thanks";
        public string DialogTitle { get; set; } = "Save address?";
        public string Info { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string OkActionText { get; set; } = "Save";

        internal UserDataProfileDialog()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            // Info is read only once, when the dialog loads, so it must be set before the dialog
            // is shown. An empty Info leaves the info block at its XAML visibility.
            if (!string.IsNullOrEmpty(Info))
            {
                InfoTextBlock.Visibility = Visibility.Visible;
            }
        }
    }
}
