/*
 * Connects the four touch phases of a render widget to the engine and to the browser's
 * interception handlers. Each phase is an InputEvent whose Raise calls the matching Dispatch
 * overload. That overload copies the touch points into a list and forwards them with the key
 * modifiers. Each event's Handler reads and writes the corresponding property of the input
 * handlers. A Dispatch call does nothing when Widget is null.
 */
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Touch.Events;

namespace DotNetBrowser.Input.Touch
{
    /// <summary>
    /// Touch input of a render widget; it follows the pattern of the mouse and the keyboard.
    /// </summary>
    internal class Touch : RenderWidgetWrapper, ITouch
    {
        private readonly IInputHandlers inputHandlers;

        /// <summary>
        /// Returns null once the input handlers report disposal, so from then on the handler
        /// getters below return null and the setters do nothing.
        /// </summary>
        public IInputHandlers InputHandlers =>
            inputHandlers is { IsDisposed: false } ? inputHandlers : null;

        public IInterceptableInputEvent<ITouchEventArgs, TouchCanceledEventArgs> Canceled { get; private set; }
        public IInterceptableInputEvent<ITouchEventArgs, TouchEndedEventArgs> Ended { get; private set; }
        public IInterceptableInputEvent<ITouchEventArgs, TouchMovedEventArgs> Moved { get; private set; }
        public IInterceptableInputEvent<ITouchEventArgs, TouchStartedEventArgs> Started { get; private set; }

        public Touch(IRenderWidgetImpl widget, IInputHandlers inputHandlers) : base(widget)
        {
            this.inputHandlers = inputHandlers;
            // Init reads InputHandlers.RenderingMode without a null check, so the handlers must be
            // present and not disposed when this object is built.
            Init();
        }

        /// <summary>
        /// ToList creates a new list of the touch points before they are forwarded.
        /// </summary>
        public void Dispatch(TouchCanceledEventArgs args) =>
            Widget?.ForwardTouchCancel(args.KeyModifiers, args.TouchPoints.ToList());

        public void Dispatch(TouchEndedEventArgs args) =>
            Widget?.ForwardTouchEnd(args.KeyModifiers, args.TouchPoints.ToList());

        public void Dispatch(TouchMovedEventArgs args) =>
            Widget?.ForwardTouchMove(args.KeyModifiers, args.TouchPoints.ToList());

        public void Dispatch(TouchStartedEventArgs args) =>
            Widget?.ForwardTouchStart(args.KeyModifiers, args.TouchPoints.ToList());

        private void Init()
        {
            // Dispatch is resolved by the event args type, so each event gets its own overload.
            // The lambdas read InputHandlers on every call rather than capturing it once.
            Canceled = new InputEvent<ITouchEventArgs, TouchCanceledEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.TouchCancelHandler, value => InputHandlers?.SetTouchCancelHandler(value));
            Ended = new InputEvent<ITouchEventArgs, TouchEndedEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.TouchEndHandler, value => InputHandlers?.SetTouchEndHandler(value));
            Moved = new InputEvent<ITouchEventArgs, TouchMovedEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.TouchMoveHandler, value => InputHandlers?.SetTouchMoveHandler(value));
            Started = new InputEvent<ITouchEventArgs, TouchStartedEventArgs>(InputHandlers.RenderingMode, Dispatch,
                () => InputHandlers?.TouchStartHandler, value => InputHandlers?.SetTouchStartHandler(value));
        }
    }
}
