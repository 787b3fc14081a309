/*
 * A window that closes with a boolean result: true from the login button, false from the cancel
 * button or the Escape key. The login button takes focus once the layout loads.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal partial class ActionDialog : Window
    {
        public bool IsCanceled { get; set; }

        public ActionDialog()
        {
            InitializeComponent();
            // Tunnel routing lets the window see Escape before the focused child control can
            // handle it.
            AddHandler(InputElement.KeyDownEvent, OnKeyPressed, RoutingStrategies.Tunnel);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
            // Only the cancel button sets this flag; Escape closes with false and leaves it
            // unchanged.
            IsCanceled = true;
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            Close(true);
        }

        private void MainLayout_OnLoaded(object sender, RoutedEventArgs e)
        {
            LoginButton.Focus(NavigationMethod.Unspecified);
        }

        private void OnKeyPressed(object? sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close(false);
            }
        }
    }
}
