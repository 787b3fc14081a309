using DotNetBrowser.Geometry;

namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents event-related mouse state.
    /// </summary>
    public interface IMouseEventArgs {
        /// <summary>
        /// Mouse pointer coordinates in widget space.
        /// </summary>
        Point Location { get; }

        /// <summary>
        /// Mouse pointer coordinates in screen space.
        /// </summary>
        Point LocationOnScreen { get; }
    }
}
