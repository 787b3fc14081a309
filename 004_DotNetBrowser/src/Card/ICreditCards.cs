/*
 * Credit card feature of one browser, with a settable handler that answers requests to save a
 * card.
 */
namespace DotNetBrowser.Card
{
    using DotNetBrowser.Browser;
    using DotNetBrowser.Card.Handlers;
    using DotNetBrowser.Handlers;

    public interface ICreditCards : IAutoDisposable
    {
        IBrowser Browser { get; }

        IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; set; }
    }
}
