/*
 * Asks the user whether to leave a page that requests confirmation before unloading, and returns
 * the answer to the browser's calling thread. Handle posts a two-button dialog to the UI thread,
 * where OK carries the leave text and Cancel the stay text. It then blocks on the completion
 * source's Result until the dialog's continuation fills it.
 */
using Avalonia;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultBeforeUnloadHandler : DialogHandlerBase, IHandler<BeforeUnloadParameters, BeforeUnloadResponse>
    {
        public DefaultBeforeUnloadHandler(Visual parent) : base(parent)
        {
        }

        /// <summary>
        /// The page is left only when the user picks the leave action; any other close stays.
        /// </summary>
        public BeforeUnloadResponse Handle(BeforeUnloadParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<BeforeUnloadResponse>();

            Parent.BeginInvoke(() =>
            {
                var viewModel = new CustomizableDialogViewModel
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.LeaveActionText,
                    CancelVisibility = true,
                    CancelActionText = parameters.StayActionText
                };

                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        // CustomizableDialog returns true only from its OK button, which here
                        // shows the leave text. Its Cancel button and the Escape key give false,
                        // so both map to Stay.
                        tcs.TrySetResult(t.Result
                            ? BeforeUnloadResponse.Leave()
                            : BeforeUnloadResponse.Stay());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }
}
