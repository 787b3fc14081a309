using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The parameters for dispatching a key event.
    /// </summary>
    public class KeyEventParameters
    {
        /// <summary>
        /// The character corresponding to this key.
        /// </summary>
        /// /// <remarks>
        /// If the key should not be printed, such as the keyboard arrow keys,
        /// empty string may be used.
        /// </remarks>
        public string Character { get; set; } = string.Empty;

        /// <summary>
        /// The key code.
        /// </summary>
        public DomKeyCode KeyCode { get; set; }

        /// <summary>
        /// The general event modifier parameters, such as <see cref="KeyEventParameters.KeyCode"/> and
        /// EventType - <see cref="EventType.KeyDown"/>.
        /// </summary>
        public UiEventModifierParameters UiEventModifierParameters { get; set; }
    }
}
