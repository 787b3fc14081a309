namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Represents the current state of modifier keys – Alt, Ctrl, Shift, and Meta. 
    /// Each modifier state is represented by a boolean value. 
    /// If the value is <see langword="true"/>, the modifier key is pressed.
    /// </summary>
    /// <seealso href="https://en.wikipedia.org/wiki/Alt_Graph_key">For more information about AltGraph key, refer to Wikipedia.</seealso>
    public interface IKeyModifiers
    {
        /// <summary>
        /// Returns a <see langword="true"/> if the Alt modifier key was pressed during the key event.
        /// </summary>
        bool AltDown { get; }

        /// <summary>
        /// Returns a <see langword="true"/> if the AltGraph modifier key was pressed during the key event
        /// </summary>
        bool AltGraphDown { get; }

        /// <summary>
        /// Returns a <see langword="true"/> if the Ctrl modifier key was pressed during the key event
        /// </summary>
        bool ControlDown { get; }

        /// <summary>
        /// Returns a <see langword="true"/> if the Meta modifier key was pressed during the key event
        /// </summary>
        bool MetaDown { get; }

        /// <summary>
        /// Returns a <see langword="true"/> if the Shift modifier key was pressed during the key event
        /// </summary>
        bool ShiftDown { get; }
    }
}
