/*
 * Carries the autofill suggestion a user picked, set once at construction and read-only
 * afterwards, to handlers of the selection event.
 */
using DotNetBrowser.Autofill;

namespace DotNetBrowser.AvaloniaUi.Autofill
{
    /// <summary>
    /// Event arguments for autofill suggestions.
    /// </summary>
    internal class SuggestionSelectedEventArgs
    {
        public SuggestionSelectedEventArgs(Suggestion suggestion)
        {
            SelectedSuggestion = suggestion;
        }

        public Suggestion SelectedSuggestion { get; }
    }
}
