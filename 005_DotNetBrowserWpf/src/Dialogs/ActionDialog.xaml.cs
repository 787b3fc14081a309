/*
 * Code-behind for a modal confirmation dialog. It binds its title, message and button captions to
 * its own properties, because the constructor makes the window its own data context.
 */
using System.Windows;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal partial class ActionDialog
    {
        public string CancelActionText { get; set; }

        public string DialogTitle { get; set; }

        public bool IsCanceled { get; set; }

        public string Message { get; set; }

        public string OkActionText { get; set; }

        internal ActionDialog()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            // IsCanceled becomes true only through this button. Closing the window any other way
            // leaves it false with DialogResult unset, so callers can tell the two cases apart.
            IsCanceled = true;
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
