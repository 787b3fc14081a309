using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.Card.Handlers
{
    /// <summary>
    /// Represents input parameters of the
    /// <see cref="ISaveCreditCardHandler.Handle(SaveCreditCardParameters)"/> method.
    /// </summary>
    public sealed class SaveCreditCardParameters : BrowserParameters
    {
        /// <summary>
        /// Gets the basic credit card information.
        /// </summary>
        public CreditCard CreditCard { get; }

        /// <summary>
        /// The card is stored as given. The browser goes to the base parameters.
        /// </summary>
        internal SaveCreditCardParameters(CreditCard creditCard, IBrowser browser)
            : base(browser)
        {
            CreditCard = creditCard;
        }
    }
}
