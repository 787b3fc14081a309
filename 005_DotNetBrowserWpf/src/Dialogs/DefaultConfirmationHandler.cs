/*
 * Shows the page's confirmation request in a customizable dialog and returns Ok or Cancel. OK
 * carries the request's OK text and the cancel button is made visible with its cancel text. The
 * answer is captured in a local assigned inside the delegate given to Invoke, and focus returns to
 * the parent control afterwards.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default confirmation handler.
    /// </summary>
    internal class DefaultConfirmationHandler : DialogHandlerBase,
        IHandler<ConfirmParameters, ConfirmResponse>
    {
        public DefaultConfirmationHandler(
            DependencyObject parent) : base(parent)
        {
        }

        public ConfirmResponse Handle(
            ConfirmParameters parameters)
        {
            // Cancel is the fallback: a dialog result of false or null leaves it unchanged, so
            // only an explicit confirmation yields Ok.
            var status = ConfirmResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = this.CreateCustomizableDialog(
                    parameters.Title,
                    parameters.Message,
                    parameters.OkActionText);
                dialog.CancelVisibility = Visibility.Visible;
                dialog.CancelActionText = parameters.CancelActionText;
                if (dialog.ShowDialog() == true)
                {
                    status = ConfirmResponse.Ok();
                }

                this.ParentControlFocus();
            });
            return status;
        }
    }
}
