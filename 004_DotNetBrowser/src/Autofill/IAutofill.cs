/*
 * Autofill contract: a settable handler decides how suggestions are shown, and two events report
 * when the popup is hidden or its list changes.
 */
using System;
using DotNetBrowser.Autofill.Events;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Autofill
{
    internal interface IAutofill
    {
        IHandler<ShowSuggestionsParameters, ShowSuggestionsResponse> ShowSuggestionsHandler { get; set; }

        event EventHandler<HideSuggestionsEventArgs> SuggestionsHidden;

        event EventHandler<UpdateSuggestionsEventArgs> SuggestionsUpdated;
    }
}
