using DotNetBrowser.Util;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Base of the input services of a render widget. It is disposed together with the widget.
    /// </summary>
    internal abstract class RenderWidgetWrapper : ObservedDisposableBase
    {
        private readonly IRenderWidgetImpl widget;

        protected RenderWidgetWrapper(IRenderWidgetImpl widget)
        {
            this.widget = widget;
            widget.Disposed += (sender, args) => Dispose();
        }

        /// <summary>
        /// Null once the widget is disposed, so events raised after that are dropped.
        /// </summary>
        protected IRenderWidgetImpl Widget => widget.IsDisposed ? null : widget;
    }
}
