/*
 * Event data for the autofill SuggestionsUpdated event, pairing the browser with the replacement
 * suggestion list.
 */
using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Autofill.Events
{
    internal sealed class UpdateSuggestionsEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// A public field, not a property; it holds the list reference exactly as passed in.
        /// </summary>
        public IReadOnlyList<Suggestion> Suggestions;

        internal UpdateSuggestionsEventArgs(IBrowser browser, IReadOnlyList<Suggestion> suggestions) : base(browser)
        {
            Suggestions = suggestions;
        }
    }
}
