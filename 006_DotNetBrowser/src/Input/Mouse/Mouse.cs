/*
 * Exposes a rendering widget's mouse input as seven event objects and forwards raised events to
 * that widget. The constructor stores the input handlers and then builds every event in Init. Six
 * of the events get the handlers' rendering mode, plus accessors that read and replace their own
 * handler on the shared handlers object. Dragged is built with only its dispatch callback. Each
 * Dispatch overload passes its arguments to the matching Forward method on Widget.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Mouse.Events;

namespace DotNetBrowser.Input.Mouse
{
    internal class Mouse : RenderWidgetWrapper, IMouse
    {
        private readonly IInputHandlers inputHandlers;

        /// <summary>
        /// Returns null once the handlers object is null or disposed. The accessors built in Init
        /// all use ?., so after that point they read a null handler and silently drop new handler
        /// assignments.
        /// </summary>
        public IInputHandlers InputHandlers =>
            inputHandlers != null && !inputHandlers.IsDisposed ? inputHandlers : null;

        /// <summary>
        /// Dragged is the only event typed as a plain IInputEvent rather than an interceptable one,
        /// and Init gives it no rendering mode or handler accessors.
        /// </summary>
        public IInputEvent<IMouseDraggedEventArgs, MouseDraggedEventArgs> Dragged { get; private set; }
        public IInterceptableInputEvent<IMouseEnteredEventArgs, MouseEnteredEventArgs> Entered { get; private set; }
        public IInterceptableInputEvent<IMouseExitedEventArgs, MouseExitedEventArgs> Exited { get; private set; }
        public IInterceptableInputEvent<IMouseMovedEventArgs, MouseMovedEventArgs> Moved { get; private set; }

        public IInterceptableInputEvent<IMousePressedEventArgs, MousePressedEventArgs> Pressed
        {
            get;
            private set;
        }

        public IInterceptableInputEvent<IMouseReleasedEventArgs, MouseReleasedEventArgs> Released { get; private set; }

        public IInterceptableInputEvent<IMouseWheelMovedEventArgs, MouseWheelMovedEventArgs> WheelMoved { get; private set; }

        public Mouse(IRenderWidgetImpl widget, IInputHandlers inputHandlers) : base(widget)
        {
            // Must be assigned before Init, because Init reads InputHandlers.RenderingMode
            // directly, without a null check. The handlers passed in therefore have to be non-null
            // and not yet disposed when the mouse is created.
            this.inputHandlers = inputHandlers;
            Init();
        }

        /// <summary>
        /// When Widget is null the event is not forwarded and nothing is reported; the same holds
        /// for every Dispatch overload below.
        /// </summary>
        public void Dispatch(MouseEnteredEventArgs mouseEventArgs)
        {
            Widget?.ForwardMouseEnter(mouseEventArgs);
        }

        public void Dispatch(MouseExitedEventArgs mouseEventArgs)
        {
            Widget?.ForwardMouseExit(mouseEventArgs);
        }

        public void Dispatch(MouseWheelMovedEventArgs mouseWheelMovedEventArgs)
        {
            Widget?.ForwardMouseWheel(mouseWheelMovedEventArgs);
        }

        public void Dispatch(MouseMovedEventArgs mouseEventArgs)
        {
            Widget?.ForwardMouseMove(mouseEventArgs);
        }

        public void Dispatch(MousePressedEventArgs mouseEventArgs)
        {
            Widget?.ForwardMousePress(mouseEventArgs);
        }

        public void Dispatch(MouseReleasedEventArgs mouseEventArgs)
        {
            Widget?.ForwardMouseRelease(mouseEventArgs);
        }

        public void Dispatch(MouseDraggedEventArgs mouseDraggedEventArgs)
        {
            Widget?.ForwardMouseDrag(mouseDraggedEventArgs);
        }

        /// <summary>
        /// The rendering mode is read once here, so each event keeps the mode in effect at
        /// construction. Each dispatch lambda picks its Dispatch overload from the args type, so
        /// every event reaches its own Forward method on the widget.
        /// </summary>
        private void Init()
        {
            Entered = new InputEvent<IMouseEnteredEventArgs, MouseEnteredEventArgs>(
                InputHandlers.RenderingMode,
                (mouseEventArgs) => Dispatch(mouseEventArgs),
                () => InputHandlers?.MouseEnterHandler,
                value => InputHandlers?.SetMouseEnterHandler(value));
            Exited = new InputEvent<IMouseExitedEventArgs, MouseExitedEventArgs>(
                InputHandlers.RenderingMode,
                (mouseEventArgs) => Dispatch(mouseEventArgs),
                () => InputHandlers?.MouseExitHandler,
                value => InputHandlers?.SetMouseExitHandler(value));
            Moved = new InputEvent<IMouseMovedEventArgs, MouseMovedEventArgs>(
                InputHandlers.RenderingMode,
                (mouseEventArgs) => Dispatch(mouseEventArgs),
                () => InputHandlers?.MouseMoveHandler,
                value => InputHandlers?.SetMouseMoveHandler(value));
            Pressed = new InputEvent<IMousePressedEventArgs, MousePressedEventArgs>(InputHandlers.RenderingMode,
                (mouseEventArgs) => Dispatch(mouseEventArgs),
                () => InputHandlers?.MousePressHandler,
                value => InputHandlers?.SetMousePressHandler(value));
            Released =
                new InputEvent<IMouseReleasedEventArgs, MouseReleasedEventArgs>(InputHandlers.RenderingMode,
                    (mouseEventArgs) => Dispatch(mouseEventArgs),
                    () => InputHandlers?.MouseReleaseHandler,
                    value => InputHandlers?.SetMouseReleaseHandler(value));
            Dragged = new InputEvent<IMouseDraggedEventArgs, MouseDraggedEventArgs>((mouseEventArgs) =>
                Dispatch(mouseEventArgs));
            WheelMoved = new InputEvent<IMouseWheelMovedEventArgs, MouseWheelMovedEventArgs>(
                InputHandlers.RenderingMode,
                (mouseEventArgs) => Dispatch(mouseEventArgs),
                () => InputHandlers?.MouseWheelHandler,
                value => InputHandlers?.SetMouseWheelHandler(value));
        }
    }
}
