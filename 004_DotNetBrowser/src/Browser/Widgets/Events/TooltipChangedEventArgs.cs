namespace DotNetBrowser.Browser.Widgets.Events
{
    /// <summary>
    /// Represents an event called when tooltip text was changed.
    /// </summary>
    internal class TooltipChangedEventArgs : RenderWidgetEventArgs
    {
        /// <summary>
        /// Returns the text of the tooltip.
        /// </summary>
        public string TooltipText { get; }

        /// <summary>
        /// Passes the widget to the base class; the text is stored as given, with no null check.
        /// </summary>
        internal TooltipChangedEventArgs(IRenderWidget renderWidget, string tooltipText) : base(renderWidget)
        {
            TooltipText = tooltipText;
        }
    }
}
