using System;

namespace DotNetBrowser.Browser.Widgets.Events
{
    /// <summary>
    /// Represents an event called from a render widget.
    /// </summary>
    internal class RenderWidgetEventArgs : EventArgs
    {
        internal IRenderWidget Widget{ get; }

        /// <summary>
        /// The widget is stored as given; subclasses pass it through to identify the event's
        /// source.
        /// </summary>
        internal RenderWidgetEventArgs(IRenderWidget widget)
        {
            Widget = widget;
        }
    }
}
