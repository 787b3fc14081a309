/*
 * Moves keyboard focus into the browser view's hosted content and reports success; content that is
 * not an input element yields false.
 */
using Avalonia.Input;

namespace DotNetBrowser.AvaloniaUi.Extensions
{
    internal static class BrowserViewFocusExtensions
    {
        internal static bool FocusContent(this BrowserView browserView, NavigationMethod method = default,
                                          KeyModifiers keyModifiers = default)
        {
            return (browserView.Content as IInputElement)?.Focus(method, keyModifiers) == true;
        }
    }
}
