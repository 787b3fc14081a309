using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Widgets.Events
{
    /// <summary>
    /// Provides the parameters to the <see cref="IRenderWidgetEvents.DropdownShown"/> event.
    /// </summary>
    internal class DropDownShownEventArgs : RenderWidgetEventArgs
    {
        public Rectangle InitialBounds { get; }

        /// <summary>
        /// The initial bounds are the dropdown's starting rectangle, captured when the dropdown is
        /// first shown.
        /// </summary>
        internal DropDownShownEventArgs(IRenderWidget widget, Rectangle initialBounds) : base(widget)
        {
            InitialBounds = initialBounds;
        }
    }
}
