/*
 * Shows a page's confirm prompt as a modal OK/Cancel dialog and hands the choice back to the
 * browser's calling thread. Handle posts the dialog to the UI thread through the parent visual. It
 * then blocks on the completion source's Result, which the continuation of ShowDialog sets once
 * the window closes.
 */
using Avalonia;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultConfirmationHandler : DialogHandlerBase, IHandler<ConfirmParameters, ConfirmResponse>
    {
        public DefaultConfirmationHandler(Visual parent) : base(parent)
        {
        }

        /// <summary>
        /// The result is Ok only when the dialog closes through its OK button, otherwise Cancel.
        /// </summary>
        public ConfirmResponse Handle(ConfirmParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<ConfirmResponse>();

            Parent.BeginInvoke(() =>
            {
                var viewModel = new CustomizableDialogViewModel
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText,
                    CancelVisibility = true,
                    CancelActionText = parameters.CancelActionText
                };

                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        // For example, pressing Escape closes the dialog with false, which gives
                        // Cancel; the response is set before UnfocusFocusBrowser runs for the
                        // page's browser.
                        tcs.TrySetResult(t.Result
                            ? ConfirmResponse.Ok()
                            : ConfirmResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }
}
