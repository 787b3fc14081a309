using DotNetBrowser.Handlers;

namespace DotNetBrowser.Input
{
    /// <summary>
    /// An input event that can be intercepted.
    /// </summary>
    /// <typeparam name="TIInputEventArgs"></typeparam>
    public interface IInterceptableEvent<TIInputEventArgs>
    {
        /// <summary>
        /// Decides whether the event proceeds or is suppressed.
        /// </summary>
        IHandler<TIInputEventArgs, InputEventResponse> Handler { get; set; }
    }
}
