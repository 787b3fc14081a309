namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The wheel event interface represents events that occur due to the user moving a mouse wheel.
    /// </summary>
    public interface IWheelEvent : IMouseEvent
    {
        /// <summary>
        /// The unit of the delta values scroll amount.
        /// </summary>
        DeltaMode DeltaMode { get; }

        /// <summary>
        /// The amount that is expected to scroll horizontally, in units determined by deltaMode.
        /// </summary>
        double DeltaX { get; }

        /// <summary>
        /// The amount that is expected to scroll vertically, in units determined by deltaMode.
        /// </summary>
        double DeltaY { get; }
    }
}
