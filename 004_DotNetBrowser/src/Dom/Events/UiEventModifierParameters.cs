using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Parameters for the UI event such as <see cref="MouseEventParameters"/> and <see cref="KeyEventParameters"/>.
    /// </summary>
    public class UiEventModifierParameters
    {
        /// <summary>
        /// The general event parameters, such as <see cref="EventParameters.Bubbles"/> and
        /// whether it can be canceled ( <see cref="EventParameters.Cancelable"/>).
        /// </summary>
        public EventParameters EventParameters { get; set; }

        /// <summary>
        /// The platform version indepented modifiers.
        /// </summary>
        public KeyModifiers KeyModifiers { get; set; }
    }
}
