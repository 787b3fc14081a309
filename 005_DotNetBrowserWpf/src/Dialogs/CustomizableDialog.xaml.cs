/*
 * Code-behind for a general-purpose modal dialog with a message and an OK button, plus an optional
 * cancel button and text input. Bound Visibility properties show or hide the optional parts, with
 * the window acting as its own data context. Callers set the properties before showing it, and
 * only OK sets DialogResult to true.
 */
using System.Windows;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal partial class CustomizableDialog
    {
        public string CancelActionText { get; set; } = "Cancel";

        public Visibility CancelVisibility { get; set; } = Visibility.Collapsed;
        
        public string DialogTitle { get; set; } = "Title";

        public string Input { get; set; }

        public Visibility InputVisibility { get; set; } = Visibility.Collapsed;

        public string Message { get; set; }

        public string OkActionText { get; set; } = "OK";

        public CustomizableDialog()
        {
            InitializeComponent();
            DataContext = this;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // When the input is hidden, the text box is removed rather than collapsed, and the
            // window shrinks by the space it took. With MinHeight 24 and margins 8 and 8, the
            // height drops by 40. InputVisibility must therefore be set before the window loads.
            if (InputVisibility != Visibility.Visible)
            {
                double textBoxHeight = TextBox.MinHeight + TextBox.Margin.Top + TextBox.Margin.Bottom;
                MainLayout.Children.Remove(TextBox);
                this.Height -= textBoxHeight;
            }
        }
    }
}
