using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    /// <summary>
    /// A message with an OK button and, as the view model asks, an input box and a cancel button.
    /// It closes with true only through the OK button.
    /// </summary>
    internal partial class CustomizableDialog : Window
    {
        public CustomizableDialog()
        {
            InitializeComponent();
            AddHandler(InputElement.KeyDownEvent, OnKeyPressed, RoutingStrategies.Tunnel);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close(true);
        }

        private void MainLayout_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (InputField.IsVisible)
            {
                InputField.Focus(NavigationMethod.Unspecified);
            }
            else
            {
                OkButton.Focus(NavigationMethod.Unspecified);
            }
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
