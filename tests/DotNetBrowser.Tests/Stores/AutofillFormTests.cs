/*
 * Loads forms into a browser of the default profile and checks the autofill prompts and
 * suggestions it raises. On submit the engine asks the save card and save profile handlers, and
 * the stores show what each answer did. For a card field the suggestions handler is asked on
 * click, and the suggestion it accepts fills the field.
 */
using System;
using System.Linq;
using System.Text;
using DotNetBrowser.Autofill;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Browser;
using DotNetBrowser.Card;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Dom;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.UserData;
using DotNetBrowser.UserData.Handlers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The save credit card and save user data profile prompts of a browser and the suggestions it
    /// shows for a field, behind the license check.
    /// </summary>
    public class AutofillFormTests : IDisposable
    {
        /// <summary>
        /// A new instance per test gives each test its own engine and empty stores.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void SaveHandlersAreAskedOnFormSubmitAndDecide()
        {
            IBrowser browser = engine.Profiles.Default.CreateBrowser();
            CreditCard cardAsked = null;
            UserDataProfile profileAsked = null;
            browser.CreditCards.SaveCreditCardHandler = new Handler<SaveCreditCardParameters, SaveCreditCardResponse>(p =>
            {
                cardAsked = p.CreditCard;
                // Save for the card and Decline for the profile let the assertions below show each
                // answer's effect on its store.
                return SaveCreditCardResponse.Save;
            });
            browser.UserDataProfiles.SaveUserDataProfileHandler =
                new Handler<SaveUserDataProfileParameters, SaveUserDataProfileResponse>(p =>
                {
                    profileAsked = p.UserDataProfile;
                    return SaveUserDataProfileResponse.Decline;
                });

            // The page is a data URL with one form holding card fields and name and city fields,
            // which the submit hands to the two handlers.
            browser.Navigation.LoadUrl("data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "<form action='/pay'><input autocomplete='cc-name' value='Ann Lee'>"
                + "<input autocomplete='cc-number' value='4111111111111111'><input name='cc-exp-year' value='2030'>"
                + "<input autocomplete='name' value='Ann Lee'><input autocomplete='address-level2' value='Oslo'></form>"))).Wait();
            ((IFormElement) browser.MainFrame.Document.GetElementByTagName("form")).Submit();

            // The card the handler saw has the number and expiry year from the form fields.
            Assert.Equal("4111111111111111", cardAsked.Number);
            Assert.Equal(2030, cardAsked.ExpirationYear);
            Assert.Equal("Oslo", profileAsked.Address.City);
            // The card was saved because of the Save answer; the profile store stays empty because
            // of Decline.
            Assert.Equal("Ann Lee", Assert.Single(engine.Profiles.Default.CreditCardStore.All).Cardholder);
            Assert.Empty(engine.Profiles.Default.UserDataProfileStore.All);
        }

        [Fact]
        public void StoredCardsAreSuggestedForACardField()
        {
            // The card is stored before the browser is created, so it is available when the field
            // asks for suggestions.
            engine.Profiles.Default.CreditCardStore.Add(new CreditCard.Builder("4111111111111111", 12, 2030).Build());
            var browser = (IBrowserImpl) engine.Profiles.Default.CreateBrowser();
            ShowSuggestionsParameters shown = null;
            // The cast to IBrowserImpl reaches the render widget's autofill, where the handler
            // accepts the first suggestion.
            browser.RenderWidget.Autofill.ShowSuggestionsHandler = new Handler<ShowSuggestionsParameters, ShowSuggestionsResponse>(p =>
            {
                shown = p;
                return ShowSuggestionsResponse.Accept(p.Suggestions[0]);
            });
            browser.Navigation.LoadUrl("data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "<input autocomplete='cc-number'>"))).Wait();
            var field = (IFormControlElement) browser.MainFrame.Document.GetElementByTagName("input");

            // Clicking the card number field makes the engine show the credit card suggestions,
            // and accepting one writes it into the field.
            field.Click();
            Assert.Equal(SuggestionsPopupType.CreditCards, shown.PopupType);
            Assert.Equal(new[] {"4111111111111111"}, shown.Suggestions.Select(s => s.Value));
            Assert.Equal("4111111111111111", field.Value);
        }
    }
}
