/*
 * Code-behind of a certificate choice dialog whose bindings read its own properties.
 * SelectedCertificate holds an int rather than a Certificate.
 */
using System.Windows;
using DotNetBrowser.Net.Certificates;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal partial class SelectCertificateDialog
    {
        public Certificate[] Certificates { get; set; }
        public string Message { get; set; }
        public int SelectedCertificate { get; set; }
        public string CancelActionText { get; set; } = "Cancel";
        public string DialogTitle { get; set; } = "Title";
        public string OkActionText { get; set; } = "OK";

        public SelectCertificateDialog()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog and makes that call
            // return true.
            DialogResult = true;
        }
    }
}
