/*
 * Code-behind for a modal login dialog. It acts as its own data context, so captions, message and
 * user name bind to its properties, and only the log-in button sets DialogResult to true.
 */
using System.Windows;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal partial class AuthenticationDialog
    {
        public string CancelActionText { get; set; } = "Cancel";

        public string DialogTitle { get; set; } = "Authentication Required";

        public string LoginActionText { get; set; } = "Log In";

        public string Message { get; set; }
        
        public string UserName { get; set; }

        public AuthenticationDialog()
        {
            InitializeComponent();
            DataContext = this;
        }

        public string GetPassword()
        {
            // The password is read from the named control on each call rather than kept in a bound
            // property, so call this after ShowDialog returns true.
            return Password.Password;
        }
        
        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
