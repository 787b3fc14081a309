/*
 * Shows a JavaScript-style prompt: a customizable dialog with a visible text input prefilled from
 * the request and OK and cancel buttons. It returns the edited text on confirmation and Cancel
 * otherwise, then gives focus back to the parent control.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    internal class DefaultPromptHandler : DialogHandlerBase,
        IHandler<PromptParameters, PromptResponse>
    {
        public DefaultPromptHandler(DependencyObject parent) : base(parent)
        {
        }

        public PromptResponse Handle(PromptParameters parameters)
        {
            var status = PromptResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = this.CreateCustomizableDialog(
                    parameters.Title,
                    parameters.Message,
                    parameters.OkActionText);
                dialog.CancelVisibility = Visibility.Visible;
                dialog.CancelActionText = parameters.CancelActionText;
                dialog.InputVisibility = Visibility.Visible;
                // Prefills the input with the request's PromptText. Confirming without edits
                // submits that same text unchanged.
                dialog.Input = parameters.PromptText;
                if (dialog.ShowDialog() == true)
                {
                    // Reads Input after the dialog has closed, so whatever the user typed up to OK
                    // is what gets submitted.
                    status = PromptResponse.SubmitText(dialog.Input);
                }

                this.ParentControlFocus();
            });
            return status;
        }
    }
}
