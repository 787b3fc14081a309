/*
 * Code-behind for a modal window that closes with true from the OK button and with false from
 * Cancel or Escape.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal partial class UserDataProfileDialog : Window
    {
        public UserDataProfileDialog()
        {
            InitializeComponent();
            // Tunnel routing lets the window see Escape before the focused control handles the
            // key.
            AddHandler(InputElement.KeyDownEvent, OnKeyPressed, RoutingStrategies.Tunnel);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        private void MainLayout_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to the OK button once the layout has loaded, so Enter confirms
            // at once.
            LoginButton.Focus();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close(true);
        }

        private void OnKeyPressed(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close(false);
            }
        }
    }
}
