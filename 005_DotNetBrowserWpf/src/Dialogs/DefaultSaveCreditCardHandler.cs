/*
 * Offers to save a credit card the user entered. The dialog shows the card's network and masked
 * last four digits, and the method returns Save or Decline. The dialog's owner comes from
 * GetOwnerWindow, and focus returns to the parent control after it closes.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Card.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default save credit card handler.
    /// </summary>
    internal class DefaultSaveCreditCardHandler : DialogHandlerBase,
        IHandler<SaveCreditCardParameters, SaveCreditCardResponse>
    {
        public DefaultSaveCreditCardHandler(
            DependencyObject parent) : base(parent)
        {
        }

        public SaveCreditCardResponse Handle(
            SaveCreditCardParameters parameters)
        {
            var response = SaveCreditCardResponse.Decline;
            this.Invoke(() =>
            {
                var cardNetwork = parameters.CreditCard.Network.ToString();
                var cardNumber = parameters.CreditCard.Number;
                var cardLastDigits = string.Empty;
                // Guards Substring: for numbers shorter than four characters the suffix stays
                // empty instead of using a negative start index.
                if (cardNumber.Length >= 4)
                {
                    cardLastDigits = cardNumber.Substring(cardNumber.Length - 4);
                }

                // Message example: network name followed by "●●●●1111" for a number ending in
                // 1111. The full number is never displayed.
                var dialog = new ActionDialog
                {
                    DialogTitle = "Save card?",
                    OkActionText = "Save",
                    CancelActionText = "No thanks",
                    Message = $"{cardNetwork} ●●●●{cardLastDigits}",
                    Owner = this.GetOwnerWindow(),
                };
                if (dialog.ShowDialog() == true)
                {
                    response = SaveCreditCardResponse.Save;
                }

                this.ParentControlFocus();
            });
            return response;
        }
    }
}
