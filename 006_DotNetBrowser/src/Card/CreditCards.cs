/*
 * Gives credit-card access for one browser without storing a save handler of its own: the handler
 * is read from and written to the browser, so setting it here or on the browser changes the same
 * value.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Util;

namespace DotNetBrowser.Card
{
    internal class CreditCards : ObservedDisposableBase, ICreditCards, IAutoDisposable
    {
        private readonly IBrowserImpl browser;

        public IBrowser Browser
        {
            get { return browser; }
        }

        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler
        {
            get { return browser.SaveCreditCardHandler; }
            set { browser.SaveCreditCardHandler = value; }
        }

        public CreditCards(IBrowserImpl browser)
        {
            this.browser = browser;
        }
    }
}
