namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// An object that can receive DOM events and have listeners for them.
    /// </summary>
    public interface IEventTarget : IAutoDisposable
    {
        /// <summary>
        /// The DOM events of this target.
        /// </summary>
        IEvents Events { get; }

        /// <summary>
        /// Dispatches the given event to this target.
        /// </summary>
        /// <param name="evt">The event to dispatch.</param>
        /// <returns><c>false</c> if the event was canceled; otherwise, <c>true</c>.</returns>
        bool DispatchEvent(IEvent evt);
    }
}
