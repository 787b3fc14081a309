// Stand-in for the engine process (see Program.cs): the rpc.Browser save prompts for the credit
// cards and user data profiles of a form submit.
using System;
using System.Linq;
using AngleSharp.Html.Dom;
using DotNetBrowser.Card.Internal.Rpc;
using DotNetBrowser.User.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// When a page submits a form with a filled card number or address fields (known by their
    /// <c>autocomplete</c> tokens, else their names), offers to save the card or the user data
    /// profile through the browser's handlers, and keeps what the user saves in the profile's store.
    /// </summary>
    internal sealed class AutofillService
    {
        private const string Name = "rpc.Browser";
        private readonly Streams streams;
        private readonly CreditCardsService cards;
        private readonly UserDataProfilesService profiles;

        public AutofillService(Streams streams, CreditCardsService cards, UserDataProfilesService profiles)
        {
            this.streams = streams;
            this.cards = cards;
            this.profiles = profiles;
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
    }
}
