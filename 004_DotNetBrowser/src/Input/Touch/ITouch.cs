namespace DotNetBrowser.Input.Touch {
    /// <summary>
    /// Represents a class that lets you send touch events to Chromium.
    /// </summary>
    public interface ITouch : IAutoDisposable {
        /// <summary>
        /// Triggers when a touch sequence has been canceled.
        /// </summary>
        IInterceptableInputEvent<Events.ITouchEventArgs, Events.TouchCanceledEventArgs> Canceled { get; }

        /// <summary>
        /// Triggers when a touch sequence has ended.
        /// </summary>
        IInterceptableInputEvent<Events.ITouchEventArgs, Events.TouchEndedEventArgs> Ended { get; }

        /// <summary>
        /// Triggers when one or more touch points has moved.
        /// </summary>
        IInterceptableInputEvent<Events.ITouchEventArgs, Events.TouchMovedEventArgs> Moved { get; }

        /// <summary>
        /// Triggers when touch sequence has started.
        /// </summary>
        IInterceptableInputEvent<Events.ITouchEventArgs, Events.TouchStartedEventArgs> Started { get; }
    }
}
