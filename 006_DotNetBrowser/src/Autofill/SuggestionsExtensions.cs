/*
 * Converts autofill suggestions between the public Suggestion type and the protobuf Suggestion
 * message, copying the same six fields in both directions, plus a helper that turns a protobuf
 * repeated field into a list.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using SuggestionRpc = DotNetBrowser.Suggestions.Internal.Rpc.Suggestion;

namespace DotNetBrowser.Autofill
{
    internal static class SuggestionsExtensions
    {
        internal static Suggestion ToSuggestion(this SuggestionRpc suggestionRpc)
        {
            // Arguments are positional, so their order must match the Suggestion constructor's
            // parameters.
            return new Suggestion(suggestionRpc.ListId, suggestionRpc.Index, suggestionRpc.Value,
                                  suggestionRpc.HiddenPassword, suggestionRpc.AddressOrFullname,
                                  suggestionRpc.CreditCardInfo);
        }

        internal static SuggestionRpc ToSuggestionRpc(this Suggestion suggestion)
        {
            return new SuggestionRpc
                   {
                       ListId            = suggestion.ListId,
                       Index             = suggestion.Index,
                       Value             = suggestion.Value,
                       HiddenPassword    = suggestion.HiddenPassword,
                       AddressOrFullname = suggestion.AddressOrFullname,
                       CreditCardInfo    = suggestion.CreditCardInfo
                   };
        }

        /// <summary>
        /// Keeps input order; an empty field yields an empty list, and ToList builds a new list
        /// separate from the repeated field.
        /// </summary>
        internal static List<Suggestion> ToSuggestions(this RepeatedField<SuggestionRpc> suggestionsRpc)
        {
            return suggestionsRpc.Select(suggestionRpc => suggestionRpc.ToSuggestion()).ToList();
        }
    }
}
