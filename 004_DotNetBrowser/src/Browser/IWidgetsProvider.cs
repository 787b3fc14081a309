/*
 * Extends IBrowser with its view and two widget kinds; only the view is settable.
 */
namespace DotNetBrowser.Browser
{
    using DotNetBrowser.Browser.Widgets;

    internal interface IWidgetsProvider : IBrowser
    {
        IBrowserViewImpl BrowserView { get; set; }

        IRenderWidget RenderWidget { get; }

        IWindowedWidget WindowedWidget { get; }
    }
}
