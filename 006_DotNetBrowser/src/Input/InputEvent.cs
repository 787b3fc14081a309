using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Input
{
    /// <summary>
    /// An input event of the render widget. Raising it sends the event to the engine through the
    /// dispatch action; the interception handler is read and written through the browser's input
    /// handlers, which the engine asks before it processes the event.
    /// </summary>
    internal class InputEvent<TIInputEventArgs, TInputEventArgs> :
        IInterceptableInputEvent<TIInputEventArgs, TInputEventArgs>
        where TInputEventArgs : TIInputEventArgs
    {
        private readonly Action<TInputEventArgs> dispatch;
        private readonly Func<IHandler<TIInputEventArgs, InputEventResponse>> getHandler;
        private readonly Action<IHandler<TIInputEventArgs, InputEventResponse>> setHandler;

        /// <summary>
        /// An event without interception: it is only sent to the engine.
        /// </summary>
        public InputEvent(Action<TInputEventArgs> dispatch)
        {
            this.dispatch = dispatch;
        }

        public InputEvent(RenderingMode renderingMode, Action<TInputEventArgs> dispatch,
            Func<IHandler<TIInputEventArgs, InputEventResponse>> getHandler,
            Action<IHandler<TIInputEventArgs, InputEventResponse>> setHandler) : this(dispatch)
        {
            RenderingMode = renderingMode;
            this.getHandler = getHandler;
            this.setHandler = setHandler;
        }

        /// <summary>
        /// The rendering mode of the browser whose input this is.
        /// </summary>
        public RenderingMode RenderingMode { get; }

        /// <summary>
        /// Null for an event without interception, and once the browser is disposed.
        /// </summary>
        public IHandler<TIInputEventArgs, InputEventResponse> Handler
        {
            get => getHandler?.Invoke();
            set => setHandler?.Invoke(value);
        }

        public void Raise(TInputEventArgs args) => dispatch(args);
    }
}
