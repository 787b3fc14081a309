using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// An UI event that carries the state of the modifier keys.
    /// </summary>
    public interface IUiKeyEventModifier : IEvent
    {
        /// <summary>
        /// The state of the modifier keys during the event.
        /// </summary>
        IKeyModifiers KeyModifiers { get; }
    }
}
