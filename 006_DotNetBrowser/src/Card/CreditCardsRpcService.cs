/*
 * Bridges credit-card save requests that arrive over an IPC connection to a user-settable handler
 * for one browser. The constructor registers this object as the callback implementation, so
 * incoming OnSaveCreditCard requests land here. Setting SaveCreditCardHandler turns the matching
 * command subscription on or off. Each request's card is converted and wrapped with the browser in
 * SaveCreditCardParameters, then passed to the handler, and its decision is mapped back to a Save
 * or Decline reply.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Card
{
    internal class CreditCardsRpcService : RpcServiceBase<ICreditCardsCommands,
            ICreditCardsCallbacks>,
        ICreditCards, ICreditCardsCallbacks
    {
        private readonly IBrowserImpl browser;

        public IBrowser Browser => browser;
        
        private IHandler<SaveCreditCardParameters, SaveCreditCardResponse> saveCreditCardHandler;

        public IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler
        {
            get => saveCreditCardHandler;
            set
            {
                saveCreditCardHandler = value;
                // Assigning null turns the subscription off, and any non-null handler turns it on,
                // so the flag always follows the current handler.
                Commands.OnSaveCreditCard.SubscriptionEnabled = saveCreditCardHandler != null;
            }
        }

        /// <summary>
        /// Builds the commands stub bound to this browser's Id and a new callbacks stub, then
        /// delegates to the full constructor.
        /// </summary>
        public CreditCardsRpcService(IBrowserImpl browser,
            IConnection connection)
            : this(browser, connection,
                new CreditCardsCommands(connection, browser.Id), new CreditCardsCallbacks())
        {
        }

        public CreditCardsRpcService(IBrowserImpl browser,
            IConnection connection, 
            ICreditCardsCommands commands, 
            IRpcCallbacksStub<ICreditCardsCommands, ICreditCardsCallbacks> callbacks) 
            : base(connection, commands, callbacks)
        {
            this.browser = browser;
            // Sends callbacks received through the stub to this instance's On methods.
            Callbacks.Implementation = this;
        }
        
        public SaveCreditCard.Response OnSaveCreditCard(SaveCreditCard.Request request)
        {
            var parameters = new SaveCreditCardParameters
                (request.CreditCard.ToCreditCard(), Browser);

            var response = SaveCreditCardHandler.Handle(parameters);

            // A null response or any action other than Save falls through to Decline.
            if (response != null && response.Action == SaveCreditCardResponse.SaveCreditCard.Save)
            {
                return new SaveCreditCard.Response() { Save = Empty.DefaultInstance };
            }
            
            return new SaveCreditCard.Response
                { Decline = Empty.DefaultInstance };
        }
    }
}
