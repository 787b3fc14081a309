/*
 * Asks whether to resend form data when a page that was posted is reloaded, and returns Repost or
 * Cancel. The customizable dialog's OK button shows the repost text and the visible cancel button
 * the cancel text. Focus returns to the parent control afterwards.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default "ResendPOSTData" handler that appears when the "POST" form is reloaded.
    /// </summary>
    internal class DefaultRepostFormHandler : DialogHandlerBase,
        IHandler<RepostFormParameters, RepostFormResponse>
    {
        public DefaultRepostFormHandler(DependencyObject parent) : base(parent)
        {
        }

        public RepostFormResponse Handle(RepostFormParameters parameters)
        {
            // Cancel is the default, so the form is only sent again when the dialog returns true.
            var response = RepostFormResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = this.CreateCustomizableDialog(
                    parameters.Title,
                    parameters.Message,
                    parameters.RepostActionText);
                dialog.CancelVisibility = Visibility.Visible;
                dialog.CancelActionText = parameters.CancelActionText;
                if (dialog.ShowDialog() == true)
                {
                    response = RepostFormResponse.Repost();
                }

                this.ParentControlFocus();
            });
            return response;
        }
    }
}
