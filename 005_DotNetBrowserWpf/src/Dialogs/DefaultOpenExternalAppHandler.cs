/*
 * Asks the user whether a link may open an external application and returns Open or Cancel. The
 * customizable dialog shows the request's open text on its OK button and a visible cancel button
 * with the cancel text. Focus returns to the parent control after the dialog closes.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default Open External App confirmation.
    /// </summary>
    internal class DefaultOpenExternalAppHandler : DialogHandlerBase,
        IHandler<OpenExternalAppParameters, OpenExternalAppResponse>
    {
        public DefaultOpenExternalAppHandler(DependencyObject parent) : base(parent)
        {
        }

        public OpenExternalAppResponse Handle(OpenExternalAppParameters parameters)
        {
            // Cancel stays unless ShowDialog returns exactly true. Closing the window or pressing
            // cancel never opens the external app.
            var status = OpenExternalAppResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = this.CreateCustomizableDialog(
                    parameters.Title,
                    parameters.Message,
                    parameters.OpenActionText);
                dialog.CancelVisibility = Visibility.Visible;
                dialog.CancelActionText = parameters.CancelActionText;
                if (dialog.ShowDialog() == true)
                {
                    status = OpenExternalAppResponse.Open();
                }

                this.ParentControlFocus();
            });
            return status;
        }
    }
}
