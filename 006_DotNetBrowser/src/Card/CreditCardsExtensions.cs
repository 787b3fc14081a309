using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Address.Card;
using DotNetBrowser.Card.Internal.Rpc;

namespace DotNetBrowser.Card
{
    /// <summary>
    /// Converts credit cards between the public type and the wire message.
    /// </summary>
    internal static class CreditCardsExtensions
    {
        internal static IReadOnlyList<CreditCard> ToCreditCards(this CreditCardList cards) =>
            cards.Record.Select(card => card.ToCreditCard()).ToList();

        /// <summary>
        /// The public network type has the numbers of the wire enum.
        /// </summary>
        internal static CreditCard ToCreditCard(this Internal.Rpc.CreditCard card) =>
            new CreditCard(card.Guid, card.Cardholder, card.Number, card.ExpirationMonth, card.ExpirationYear,
                (CreditCardNetworkType) card.Network);

        /// <summary>
        /// The wire message takes no null strings, so a card without a cardholder is sent with an
        /// empty one.
        /// </summary>
        internal static Internal.Rpc.CreditCard ToCreditCardRpc(this CreditCard card) =>
            new Internal.Rpc.CreditCard
            {
                Guid = card.Guid ?? string.Empty,
                Cardholder = card.Cardholder ?? string.Empty,
                Number = card.Number,
                ExpirationMonth = card.ExpirationMonth,
                ExpirationYear = card.ExpirationYear,
                Network = (CreditCardNetwork) card.Network
            };
    }
}
