/*
 * Wraps each interception handler property of IInputHandlers in a setter method, so callers can
 * pass a lambda such as value => handlers?.SetTouchStartHandler(value) to an InputEvent. Each
 * method assigns the given handler, including null, to exactly one property and returns nothing.
 * Reading a handler is left to the properties themselves. There are thirteen setters: three for
 * keys, six for the mouse and four for touch.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;

namespace DotNetBrowser.Input
{
    /// <summary>
    /// Setters of the interception handlers for the input events, which take the handler as an
    /// argument so they can be passed as actions.
    /// </summary>
    internal static class InputHandlersExtensions
    {
        /// <summary>
        /// Key down events are typed as IKeyPressedEventArgs, so this handler pairs the down event
        /// with the pressed arguments.
        /// </summary>
        public static void SetKeyDownHandler(this IInputHandlers handlers,
            IHandler<IKeyPressedEventArgs, InputEventResponse> handler) => handlers.KeyDownHandler = handler;

        /// <summary>
        /// Typed-character events use IKeyTypedEventArgs under the key press name.
        /// </summary>
        public static void SetKeyPressHandler(this IInputHandlers handlers,
            IHandler<IKeyTypedEventArgs, InputEventResponse> handler) => handlers.KeyPressHandler = handler;

        /// <summary>
        /// Key up pairs with IKeyReleasedEventArgs, following the same naming shift as key down.
        /// </summary>
        public static void SetKeyUpHandler(this IInputHandlers handlers,
            IHandler<IKeyReleasedEventArgs, InputEventResponse> handler) => handlers.KeyUpHandler = handler;

        public static void SetMouseEnterHandler(this IInputHandlers handlers,
            IHandler<IMouseEnteredEventArgs, InputEventResponse> handler) => handlers.MouseEnterHandler = handler;

        public static void SetMouseExitHandler(this IInputHandlers handlers,
            IHandler<IMouseExitedEventArgs, InputEventResponse> handler) => handlers.MouseExitHandler = handler;

        /// <summary>
        /// Each mouse setter takes the args interface of its own event, so a handler for one mouse
        /// event cannot be passed to another.
        /// </summary>
        public static void SetMouseMoveHandler(this IInputHandlers handlers,
            IHandler<IMouseMovedEventArgs, InputEventResponse> handler) => handlers.MouseMoveHandler = handler;

        public static void SetMousePressHandler(this IInputHandlers handlers,
            IHandler<IMousePressedEventArgs, InputEventResponse> handler) => handlers.MousePressHandler = handler;

        public static void SetMouseReleaseHandler(this IInputHandlers handlers,
            IHandler<IMouseReleasedEventArgs, InputEventResponse> handler) => handlers.MouseReleaseHandler = handler;

        public static void SetMouseWheelHandler(this IInputHandlers handlers,
            IHandler<IMouseWheelMovedEventArgs, InputEventResponse> handler) => handlers.MouseWheelHandler = handler;

        /// <summary>
        /// All four touch setters share ITouchEventArgs, so a handler object for one touch phase
        /// has the same type as the others and fits any of them.
        /// </summary>
        public static void SetTouchCancelHandler(this IInputHandlers handlers,
            IHandler<ITouchEventArgs, InputEventResponse> handler) => handlers.TouchCancelHandler = handler;

        public static void SetTouchEndHandler(this IInputHandlers handlers,
            IHandler<ITouchEventArgs, InputEventResponse> handler) => handlers.TouchEndHandler = handler;

        public static void SetTouchMoveHandler(this IInputHandlers handlers,
            IHandler<ITouchEventArgs, InputEventResponse> handler) => handlers.TouchMoveHandler = handler;

        public static void SetTouchStartHandler(this IInputHandlers handlers,
            IHandler<ITouchEventArgs, InputEventResponse> handler) => handlers.TouchStartHandler = handler;
    }
}
