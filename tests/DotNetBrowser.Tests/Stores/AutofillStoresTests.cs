/*
 * Adds and removes entries in the credit card and user data profile stores of a default profile
 * and checks what All lists and which adds throw.
 */
using System;
using DotNetBrowser.Card;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.UserData;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The credit card and user data profile stores of a profile, behind the license check.
    /// </summary>
    public class AutofillStoresTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own engine, so the stores start empty.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void CreditCardStoreListsAndRemovesCards()
        {
            ICreditCardStore store = engine.Profiles.Default.CreditCardStore;

            // After adding a card, All lists exactly one entry holding the number, holder and year
            // that were given.
            store.Add(new CreditCard.Builder("4111111111111111", 12, 2030) {Cardholder = "Ann Lee"}.Build());
            CreditCard card = Assert.Single(store.All);
            Assert.Equal("4111111111111111", card.Number);
            Assert.Equal("Ann Lee", card.Cardholder);
            Assert.Equal(2030, card.ExpirationYear);

            // Removing the card that All returned empties the store.
            store.Remove(card);
            Assert.Empty(store.All);
        }

        [Fact]
        public void CardTheEngineRefusesIsNotAdded()
        {
            ICreditCardStore store = engine.Profiles.Default.CreditCardStore;

            // A card the engine refuses throws ArgumentException and leaves the store empty.
            Assert.Throws<ArgumentException>(() => store.Add(new CreditCard.Builder("4111-1111", 1, 2030).Build()));
            Assert.Empty(store.All);
        }

        [Fact]
        public void UserDataProfileStoreListsAndRemovesProfiles()
        {
            IUserDataProfileStore store = engine.Profiles.Default.UserDataProfileStore;
            var profile = new UserDataProfile.Builder
            {
                FullName = "Ann Lee",
                Email = "ann@example.com",
                Address = new UserData.Address.Builder {City = "Oslo", CountryCode = "NO"}.Build()
            }.Build();

            store.Add(profile);
            UserDataProfile stored = Assert.Single(store.All);
            Assert.Equal("ann@example.com", stored.Email);
            Assert.Equal("Oslo", stored.Address.City);
            // Adding the same profile a second time throws ArgumentException.
            Assert.Throws<ArgumentException>(() => store.Add(profile));

            // Remove takes the profile object that was added, not the one read back from All.
            store.Remove(profile);
            Assert.Empty(store.All);
        }
    }
}
