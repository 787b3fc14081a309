using DotNetBrowser.Geometry;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The parameters for dispatching a mouse event.
    /// </summary>
    public class MouseEventParameters
    {
        /// <summary>
        /// The pressed broser buttons during the event dispatch.
        /// </summary>
        public uint Button { get; set; }

        /// <summary>
        /// The click count.
        /// </summary>
        public uint ClickCount { get; set; }

        /// <summary>
        /// The event location relative to the browser window viewport.
        /// </summary>
        public Point ClientLocation { get; set; }

        /// <summary>
        /// The event location relative to the global screen.
        /// </summary>
        public Point ScreenLocation { get; set; }

        /// <summary>
        /// The general event modifier parameters, such as <see cref="MouseEventParameters.ClientLocation"/> and
        /// EventType - <see cref="EventType.MouseDown"/>.
        /// </summary>
        public UiEventModifierParameters UiEventModifierParameters { get; set; }
    }
}
