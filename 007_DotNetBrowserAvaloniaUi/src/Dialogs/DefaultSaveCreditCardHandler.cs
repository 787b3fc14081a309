/*
 * Asks whether to save a credit card, showing the card network and a masked number ending in its
 * last four digits. Handle posts the dialog to the UI thread, blocks on a TaskCompletionSource
 * until the dialog closes, and maps a true result to Save and anything else to Decline.
 */
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Handlers;
using Avalonia;
using Avalonia.Controls;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultSaveCreditCardHandler : DialogHandlerBase, IHandler<SaveCreditCardParameters, SaveCreditCardResponse>
    {
        public DefaultSaveCreditCardHandler(Visual parent) : base(parent)
        {

        }

        public SaveCreditCardResponse Handle(SaveCreditCardParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<SaveCreditCardResponse>();

            Parent.BeginInvoke(() =>
            {
                var cardNetwork = parameters.CreditCard.Network.ToString();
                var number = parameters.CreditCard.Number;
                var last4Digits = string.Empty;

                // Ensure we have enough digits
                if (number.Length >= 4)
                {
                    // For a 16-character number this is Substring(12), the last four characters; a
                    // number shorter than four leaves last4Digits empty, so the message ends in
                    // the four dots alone.
                    last4Digits = number.Substring(number.Length - 4);
                }

                // Only the network name and last four digits reach the dialog text; the full
                // number is not shown.
                var info = $"{cardNetwork} ●●●●{last4Digits}";
            
                var viewModel = new ActionDialogViewModel
                {
                    DialogTitle = "Save card?",
                    OkActionText = "Save",
                    CancelActionText = "No thanks",
                    Message = info
                };
            
                CreateActionDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        tcs.TrySetResult(
                            t.Result
                                ? SaveCreditCardResponse.Save
                                : SaveCreditCardResponse.Decline);
                        // Focus returns to the parent through FocusParent, after the response is
                        // set.
                        FocusParent();
                    });
            });

            return tcs.Task.Result;
        }
    }
}
