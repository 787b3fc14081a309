/*
 * Shows a page's alert as a modal dialog with only an OK button and holds the calling thread until
 * the dialog closes. Handle builds the view model from the alert parameters and posts the dialog
 * to the UI thread through the parent visual. It then waits on a completion source that the
 * dialog's continuation sets.
 */
using Avalonia;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultAlertHandler : DialogHandlerBase, IHandler<AlertParameters>
    {
        public DefaultAlertHandler(Visual parent) : base(parent)
        {
        }

        public void Handle(AlertParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

            Parent.BeginInvoke(() =>
            {
                var viewModel = new CustomizableDialogViewModel
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText
                };

                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        // The alert has no answer, so the completion gets true whatever the dialog
                        // returned, and it is set before UnfocusFocusBrowser runs for the alert's
                        // browser.
                        tcs.TrySetResult(true);
                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            // Blocks the calling thread until the user closes the alert.
            tcs.Task.Wait();
        }
    }
}
