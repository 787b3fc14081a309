/*
 * Maps RPC language messages to public Language values, singly or as a list, and adds a country
 * only when one is non-blank.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using DotNetBrowser.Spellcheck.Internal.Rpc;

namespace DotNetBrowser.SpellCheck
{
    internal static class LanguageExtensions
    {
        internal static IReadOnlyList<Language> ToLanguagesList(
            this RepeatedField<Spellcheck.Internal.Rpc.Language> languagesRpc) =>
            languagesRpc.Select(languageRpc => ToLanguage(languageRpc)).ToList();

        internal static Language ToLanguage(this Spellcheck.Internal.Rpc.Language languageRpc)
        {
            // For language "en", a country of "" or " " takes the one-argument Create, while "US"
            // takes the two-argument form.
            return string.IsNullOrWhiteSpace(languageRpc.CountryCode)
                ? Language.Create(languageRpc.LanguageCode)
                : Language.Create(languageRpc.LanguageCode, languageRpc.CountryCode);
        }
    }
}
