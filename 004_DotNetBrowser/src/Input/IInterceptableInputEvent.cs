namespace DotNetBrowser.Input
{
    /// <summary>
    /// A browsers' input event that can be intercepted.
    /// </summary>
    /// <typeparam name="TIInputEventArgs"></typeparam>
    /// <typeparam name="TInputEventArgs"></typeparam>
    public interface IInterceptableInputEvent<TIInputEventArgs, in TInputEventArgs>
        : IInputEvent<TIInputEventArgs, TInputEventArgs>, IInterceptableEvent<TIInputEventArgs>
        where TInputEventArgs : TIInputEventArgs
    {
    }
}
