/*
 * Reason passed to IWidget.Focus(FocusCause); Unspecified is zero, the default.
 */
namespace DotNetBrowser.Browser.Widgets
{
    internal enum FocusCause
    {
        Unspecified = 0,
        TraversalForward = 1,
        TraversalBackward = 2
    }
}
