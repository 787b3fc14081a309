/*
 * Extends the public widget with auto-disposal and a display-update method.
 */
namespace DotNetBrowser.Browser.Widgets
{
    internal interface IWidgetImpl : IWidget, IAutoDisposable
    {
        void UpdateDisplay(Display display);
    }
}
