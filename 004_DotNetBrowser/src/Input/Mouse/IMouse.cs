namespace DotNetBrowser.Input.Mouse {
    /// <summary>
    /// Represents a class that lets you send mouse events to Chromium.
    /// </summary>
    public interface IMouse : IAutoDisposable {
        /// <summary>
        /// Triggers when a drag occurred.
        /// </summary>
        IInputEvent<Events.IMouseDraggedEventArgs, Events.MouseDraggedEventArgs> Dragged { get; }

        /// <summary>
        /// Triggers when a mouse pointer moved onto a component.
        /// </summary>
        IInterceptableInputEvent<Events.IMouseEnteredEventArgs, Events.MouseEnteredEventArgs> Entered { get; }

        /// <summary>
        /// Triggers when a mouse pointer moved off of a component.
        /// </summary>
        IInterceptableInputEvent<Events.IMouseExitedEventArgs, Events.MouseExitedEventArgs> Exited { get; }

        /// <summary>
        /// Triggers when the mouse pointer within a component moved.
        /// </summary>
        IInterceptableInputEvent<Events.IMouseMovedEventArgs, Events.MouseMovedEventArgs> Moved { get; }

        /// <summary>
        /// Triggers when a mouse button was pressed.
        /// </summary>
        IInterceptableInputEvent<Events.IMousePressedEventArgs, Events.MousePressedEventArgs> Pressed { get; }

        /// <summary>
        /// Triggers when a mouse button was released.
        /// </summary>
        IInterceptableInputEvent<Events.IMouseReleasedEventArgs, Events.MouseReleasedEventArgs> Released { get; }

        /// <summary>
        /// Triggers when the mouse wheel was moved.
        /// </summary>
        IInterceptableInputEvent<Events.IMouseWheelMovedEventArgs, Events.MouseWheelMovedEventArgs> WheelMoved { get; }
    }
}
