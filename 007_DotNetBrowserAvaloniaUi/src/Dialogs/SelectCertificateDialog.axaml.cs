/*
 * Shows a window listing certificates, preselects the first, and closes with true when OK is
 * clicked or false on Cancel or Escape.
 */
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.VisualTree;
using DotNetBrowser.Net.Certificates;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal partial class SelectCertificateDialog : Window
    {
        public SelectCertificateDialog()
        {
            InitializeComponent();
            // Tunnel routing lets the window see key presses before the focused child control, so
            // Escape closes the dialog even while the list or a button has focus.
            AddHandler(KeyDownEvent, OnKeyPressed, Avalonia.Interactivity.RoutingStrategies.Tunnel);
        }

        public SelectCertificateDialog(List<Certificate> certificates) : this()
        {
            Select.ItemsSource = certificates;
            // Preselecting index 0 means OK confirms the first certificate without the user
            // picking one.
            Select.SelectedIndex = 0;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        private void MainLayout_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Focus goes to OK once the layout has loaded, so Enter confirms the
            // preselected certificate.
            OkButton.Focus();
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
