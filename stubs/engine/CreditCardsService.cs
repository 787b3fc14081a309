// Stand-in for the engine process (see Program.cs): its rpc.CreditCards service.
using System;
using System.Linq;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.CreditCards</c>: the cards of each profile, each given a guid when it is added.
    /// </summary>
    internal sealed class CreditCardsService
    {
        private const string Name = "rpc.CreditCards";

        public CreditCardsService(Dispatcher dispatcher)
        {
            dispatcher.Command<AddCreditCardRequest>(Name, "AddCreditCard", AddCreditCard);
            dispatcher.Command<ProfileId>(Name, "GetAllCreditCards", id => new CreditCardList { Record = { Cards.All(id) } });
            dispatcher.Command<RemoveCreditCardRequest>(Name, "RemoveCreditCard", request =>
            {
                Cards.Remove(request.ProfileId, card => card.Guid == request.Guid);
                return new Empty();
            });
            dispatcher.Command<ProfileId>(Name, "Clear", id =>
            {
                Cards.Clear(id);
                return new Empty();
            });
        }

        public ProfileRecords<CreditCard> Cards { get; } = new ProfileRecords<CreditCard>();

        /// <summary>
        /// Keeps a card and answers an empty text, or the reason the number is refused.
        /// </summary>
        private IMessage AddCreditCard(AddCreditCardRequest request)
        {
            CreditCard card = request.CreditCard;
            if (card.Number.Length == 0 || !card.Number.All(char.IsDigit))
            {
                return new StringValue { Value = "Invalid card number" };
            }

            card.Guid = Guid.NewGuid().ToString();
            Cards.Add(request.ProfileId, card);
            return new StringValue();
        }
    }
}
