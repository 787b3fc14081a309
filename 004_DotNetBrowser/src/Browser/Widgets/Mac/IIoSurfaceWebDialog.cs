/*
 * Mac web dialog shown inside a parent view given by numeric id and positioned by ParentBounds.
 */
namespace DotNetBrowser.Browser.Widgets.Mac
{
    using DotNetBrowser.Geometry;

    internal interface IIoSurfaceWebDialog : IWebDialog
    {
        Rectangle ParentBounds { get; set; }

        void Show(long parentNsViewId);
    }
}
