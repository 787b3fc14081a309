/*
 * Carries one flag telling a TakeFocus handler whether focus goes to the next component.
 */
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Widgets.Handlers
{
    internal class TakeFocusParameters
    {
        public bool FocusNextComponent { get; }

        internal TakeFocusParameters(bool focusNextComponent)
        {
            FocusNextComponent = focusNextComponent;
        }
    }
}
