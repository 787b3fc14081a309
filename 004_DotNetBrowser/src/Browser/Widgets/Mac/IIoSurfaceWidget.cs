/*
 * Mac widget whose web dialogs are IIoSurfaceWebDialog; it attaches to a parent view by id and can
 * be re-parented.
 */
namespace DotNetBrowser.Browser.Widgets.Mac
{
    using System;
    using DotNetBrowser.Geometry;

    internal interface IIoSurfaceWidget : IWidgetMac<IIoSurfaceWebDialog>
    {
        event EventHandler AccessibilityFocusRequested;

        void Attach(long parentViewId, Rectangle initialBounds);

        void SetParentView(long handle);
    }
}
