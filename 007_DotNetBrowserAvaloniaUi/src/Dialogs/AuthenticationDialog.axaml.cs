/*
 * Login window that closes with true when Login is clicked and false when Cancel is clicked or
 * Escape is pressed, which gives the caller of ShowDialog a yes or no answer.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal partial class AuthenticationDialog : Window
    {
        public AuthenticationDialog()
        {
            InitializeComponent();
            // The tunnel phase lets the window see Escape before the focused child, such as a text
            // field, can handle it.
            AddHandler(KeyDownEvent, OnKeyPressed, RoutingStrategies.Tunnel);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            Close(true);
        }

        private void MainLayout_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Focusing needs the field attached to the visual tree, as it is once the layout has loaded.
            UsernameField.Focus();
        }

        private void OnKeyPressed(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape gives the same false result as Cancel.
                Close(false);
            }
        }
    }
}
