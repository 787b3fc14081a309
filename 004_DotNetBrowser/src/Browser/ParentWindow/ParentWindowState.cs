/*
 * Window states reported through IParentWindow.WindowState; Normal is zero, the default.
 */
namespace DotNetBrowser.Browser.ParentWindow
{
    internal enum ParentWindowState
    {
        Normal = 0,
        Minimized = 1,
        Maximized = 2
    }
}
