/*
 * Asks the user whether to leave the page or stay, using a customizable dialog, and turns the
 * answer into a BeforeUnloadResponse. The dialog's OK button shows the leave text and its now
 * visible cancel button shows the stay text. Only a confirmed dialog leaves the page, and focus
 * goes back to the parent control afterwards.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;
    using System.Windows;

    /// <summary>
    /// Default "before unload" dialog.
    /// </summary>
    internal class DefaultBeforeUnloadHandler : DialogHandlerBase,
        IHandler<BeforeUnloadParameters, BeforeUnloadResponse>
    {
        public DefaultBeforeUnloadHandler(DependencyObject parent) : base(parent)
        {
        }

        public BeforeUnloadResponse Handle(BeforeUnloadParameters parameters)
        {
            // Starts as Stay and is replaced only inside the delegate. A false or null dialog
            // result therefore keeps the page open.
            var response = BeforeUnloadResponse.Stay();
            this.Invoke(() =>
            {
                var dialog = this.CreateCustomizableDialog(
                    parameters.Title,
                    parameters.Message,
                    parameters.LeaveActionText);
                dialog.CancelVisibility = Visibility.Visible;
                dialog.CancelActionText = parameters.StayActionText;
                if (dialog.ShowDialog() == true)
                {
                    response = BeforeUnloadResponse.Leave();
                }

                this.ParentControlFocus();
            });
            return response;
        }
    }
}
