/*
 * Carries the suggestion a user picked from the autofill popup to SuggestionSelected handlers.
 */
using DotNetBrowser.Autofill;

namespace DotNetBrowser.Wpf.Autofill
{
    internal class SuggestionSelectedEventArgs
    {
        public Suggestion SelectedSuggestion { get; }

        public SuggestionSelectedEventArgs(Suggestion suggestion)
        {
            SelectedSuggestion = suggestion;
        }
    }
}
