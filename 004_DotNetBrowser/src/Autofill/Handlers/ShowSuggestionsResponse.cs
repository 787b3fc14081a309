/*
 * Result of the ShowSuggestionsHandler. It is either Accept with a non-null suggestion, or the
 * shared Cancel instance.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Autofill.Handlers
{
    internal sealed class ShowSuggestionsResponse
    {
        internal bool IsCanceled { get; }

        internal Suggestion Suggestion { get; }

        private ShowSuggestionsResponse(Suggestion suggestion, bool cancel)
        {
            Suggestion = suggestion;
            IsCanceled = cancel;
        }

        public static ShowSuggestionsResponse Accept(Suggestion suggestion)
        {
            Validations.Object.NotNull(suggestion, nameof(suggestion));
            return new ShowSuggestionsResponse(suggestion, false);
        }

        /// <summary>
        /// One instance serves every cancellation, with a null Suggestion and IsCanceled set to
        /// true.
        /// </summary>
        public static ShowSuggestionsResponse Cancel = new ShowSuggestionsResponse(null, true);
    }
}
