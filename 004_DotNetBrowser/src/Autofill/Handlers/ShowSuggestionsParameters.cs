/*
 * Immutable request data for the autofill ShowSuggestionsHandler: the browser, the suggestions to
 * list, where to place the popup, what kind of popup it is, and the scale factor.
 */
using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Autofill.Handlers
{
    internal sealed class ShowSuggestionsParameters : BrowserParameters
    {
        /// <summary>
        /// Stored as given; the constructor does not scale it by ScaleFactor.
        /// </summary>
        internal Point Location { get; }
        internal SuggestionsPopupType PopupType { get; }
        internal double ScaleFactor { get; }
        internal IReadOnlyList<Suggestion> Suggestions { get; }

        internal ShowSuggestionsParameters(IBrowser browser, IReadOnlyList<Suggestion> suggestions, Point location,
                                           SuggestionsPopupType popupType, double scaleFactor)
            : base(browser)
        {
            Suggestions = suggestions;
            Location = location;
            PopupType = popupType;
            ScaleFactor = scaleFactor;
        }
    }
}
