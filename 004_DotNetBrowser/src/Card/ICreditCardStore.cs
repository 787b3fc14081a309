/*
 * Profile-wide store of saved credit cards, which can be read all at once, added to, removed one
 * at a time, or cleared.
 */
namespace DotNetBrowser.Card
{
    using System.Collections.Generic;
    using DotNetBrowser.Profile;

    public interface ICreditCardStore
    {
        IReadOnlyList<CreditCard> All { get; }

        IProfile Profile { get; }

        void Add(CreditCard creditCard);

        void Clear();

        void Remove(CreditCard creditCard);
    }
}
