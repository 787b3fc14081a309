/*
 * Asks the user, through a modal confirmation dialog on the parent control's UI thread, whether to
 * save a credit card. The dialog shows the card network and the card number's last four digits.
 * Clicking Save returns a save response, and any other outcome returns decline.
 */
using System.Windows.Forms;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms.Dialogs
{
    internal class DefaultSaveCreditCardHandler : 
        DialogHandlerBase, IHandler<SaveCreditCardParameters, SaveCreditCardResponse>
    {
        public DefaultSaveCreditCardHandler(Control parent) : base(parent)
        {
        }

        public SaveCreditCardResponse Handle(SaveCreditCardParameters parameters)
        {
            // Declining is the default, so closing or cancelling the dialog keeps the card
            // unsaved.
            var response = SaveCreditCardResponse.Decline;

            Parent.InvokeInUIThread(() =>
            {
                var cardProvider = parameters.CreditCard.Network.ToString();
                var creditCardNumber = parameters.CreditCard.Number;
                var lastFourDigits = string.Empty;
                // This guard keeps Substring from getting a negative start on numbers shorter than
                // four characters, which leave the suffix empty. For example, "4111111111111111"
                // yields "1111".
                if (creditCardNumber.Length >= 4)
                {
                    lastFourDigits = creditCardNumber.Substring(creditCardNumber.Length - 4);
                }
                var dialog = new ActionDialog(GetOwnerForm())
                {
                    DialogTitle = "Save card?",
                    OkActionText = "Save",
                    CancelActionText = "No thanks",
                    Message = cardProvider + " ●●●●" + lastFourDigits
                };
                var result = dialog.ShowDialog(Parent);
                if(result == DialogResult.OK)
                {
                    response = SaveCreditCardResponse.Save;
                }
                // Focus goes back to the parent control once the modal dialog closes, whatever the
                // user chose.
                Parent.Focus();
            });
            return response;
        }
    }
}
