namespace DotNetBrowser.Input
{
    /// <summary>
    /// A browsers' input event.
    /// </summary>
    /// <typeparam name="TIInputEventArgs"></typeparam>
    /// <typeparam name="TInputEventArgs"></typeparam>
    public interface IInputEvent<TIInputEventArgs, in TInputEventArgs> where TInputEventArgs : TIInputEventArgs
    {
        /// <summary>
        /// Raises the event with the given arguments.
        /// </summary>
        void Raise(TInputEventArgs args);
    }
}
