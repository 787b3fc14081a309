// Stand-in for the engine process (see Program.cs): the rpc.Browser save prompts for the credit
// cards and user data profiles of a form submit, and the rpc.SuggestionsPopupService suggestions
// of a clicked field.
using System;
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Html.Dom;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.Suggestions.Internal.Rpc;
using DotNetBrowser.User.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// When a page submits a form with a filled card number or address fields (known by their
    /// <c>autocomplete</c> tokens, else their names), offers to save the card or the user data
    /// profile through the browser's handlers, and keeps what the user saves in the profile's store.
    /// A click on such a field offers the stored values for it and fills in the one accepted.
    /// </summary>
    internal sealed class AutofillService
    {
        private const string Name = "rpc.Browser";
        private readonly Streams streams;
        private readonly CreditCardsService cards;
        private readonly UserDataProfilesService profiles;

        public AutofillService(Pages pages, CreditCardsService cards, UserDataProfilesService profiles)
        {
            streams = pages.Streams;
            this.cards = cards;
            this.profiles = profiles;
            pages.DocumentCreated += frame => frame.Document.AddEventListener("click", (sender, e) =>
            {
                if (e.OriginalTarget is IHtmlInputElement field)
                {
                    Suggest(frame.Browser, field);
                }
            });
        }

        public void Submitted(IHtmlFormElement form)
        {
            FrameState frame = Pages.FrameOf(form.Owner);
            if (frame == null)
            {
                return;
            }

            IHtmlInputElement[] fields = form.Elements.OfType<IHtmlInputElement>().ToArray();
            string Field(string token) => fields.FirstOrDefault(field =>
                (field.GetAttribute("autocomplete") ?? field.Name) == token)?.Value ?? string.Empty;
            BrowserState browser = frame.Browser;

            string number = Field("cc-number");
            if (number.Length > 0)
            {
                int.TryParse(Field("cc-exp-month"), out int month);
                int.TryParse(Field("cc-exp-year"), out int year);
                var card = new CreditCard
                {
                    Guid = Guid.NewGuid().ToString(), Number = number, Cardholder = Field("cc-name"),
                    ExpirationMonth = month, ExpirationYear = year
                };
                if (streams.Call(Name, "OnSaveCreditCard", new SaveCreditCard
                    {
                        Target = browser.Id, Request = new SaveCreditCard.Types.Request { CreditCard = card }
                    })?.Response?.ActionCase == SaveCreditCard.Types.Response.ActionOneofCase.Save)
                {
                    cards.Cards.Add(browser.Profile, card);
                }
            }

            var address = new User.Internal.Rpc.Address
            {
                StreetAddress = Field("street-address"), City = Field("address-level2"), State = Field("address-level1"),
                ZipCode = Field("postal-code"), CountryCode = Field("country")
            };
            var profile = new UserDataProfile
            {
                Guid = Guid.NewGuid().ToString(), FullName = Field("name"), Email = Field("email"),
                Company = Field("organization"), PhoneNumber = Field("tel"), Address = address
            };
            if (address.StreetAddress.Length > 0 || address.City.Length > 0)
            {
                if (streams.Call(Name, "OnSaveUserDataProfile", new SaveUserDataProfile
                    {
                        Target = browser.Id, Request = new SaveUserDataProfile.Types.Request { UserDataProfile = profile }
                    })?.Response?.ActionCase == SaveUserDataProfile.Types.Response.ActionOneofCase.Save)
                {
                    profiles.Profiles.Add(browser.Profile, profile);
                }
            }
        }

        private void Suggest(BrowserState browser, IHtmlInputElement field)
        {
            // A field is recognised only by its autocomplete attribute or, when that is missing,
            // its name attribute. Chromium's autofill also classifies fields heuristically, which
            // this stub does not do.
            string token = field.GetAttribute("autocomplete") ?? field.Name;
            var suggestions = new List<Suggestion>();
            SuggestionsPopupType type;
            if (token == "cc-number")
            {
                type = SuggestionsPopupType.CreditCards;
                suggestions.AddRange(cards.Cards.All(browser.Profile).Select(card => new Suggestion
                    { Value = card.Number, CreditCardInfo = card.ExpirationMonth + "/" + card.ExpirationYear }));
            }
            else
            {
                type = SuggestionsPopupType.Addresses;
                suggestions.AddRange(profiles.Profiles.All(browser.Profile).Select(profile => new Suggestion
                    { Value = ProfileValue(profile, token), AddressOrFullname = profile.FullName })
                    .Where(suggestion => suggestion.Value.Length > 0));
            }

            for (int index = 0; index < suggestions.Count; index++)
            {
                suggestions[index].Index = index;
            }

            if (suggestions.Count == 0)
            {
                return;
            }

            // The scale factor is fixed at 1 here, whatever the display's scaling.
            ShowPopup answer = streams.Call("rpc.SuggestionsPopupService", "OnShowPopup", new ShowPopup
            {
                Target = browser.Id,
                Request = new ShowPopup.Types.Request
                {
                    Suggestions = new Suggestions.Internal.Rpc.Suggestions { Suggestion = { suggestions } },
                    PopupType = type,
                    ScaleFactor = 1
                }
            });
            if (answer?.Response?.KindCase == ShowPopup.Types.Response.KindOneofCase.Accept)
            {
                // Accepting a suggestion fills only the clicked field. When Chromium fills an
                // address suggestion, it also fills the related fields of the same form.
                field.Value = answer.Response.Accept.Value;
            }
        }

        private static string ProfileValue(UserDataProfile profile, string token)
        {
            switch (token)
            {
                case "name": return profile.FullName;
                case "email": return profile.Email;
                case "organization": return profile.Company;
                case "tel": return profile.PhoneNumber;
                case "street-address": return profile.Address?.StreetAddress ?? string.Empty;
                case "address-level2": return profile.Address?.City ?? string.Empty;
                case "address-level1": return profile.Address?.State ?? string.Empty;
                case "postal-code": return profile.Address?.ZipCode ?? string.Empty;
                case "country": return profile.Address?.CountryCode ?? string.Empty;
                default: return string.Empty;
            }
        }
    }
}
