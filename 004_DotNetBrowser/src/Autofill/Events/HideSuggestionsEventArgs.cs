/*
 * Event data for the autofill SuggestionsHidden event; it carries only the originating browser.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Autofill.Events
{
    internal sealed class HideSuggestionsEventArgs : BrowserEventArgs
    {
        internal HideSuggestionsEventArgs(IBrowser browser) : base(browser)
        {
        }
    }
}
