namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Keyboard event arguments. Contains information about keyboard event.
    /// </summary>
    public interface IKeyEventArgs
    {
        /// <summary>
        /// The key location.
        /// </summary>
        KeyLocation KeyLocation { get; }

        /// <summary>
        /// Reflects the key's state, the indicator of the virtual key and whether it is a system key.
        /// </summary>
        IKeyModifiers Modifiers { get; }

        /// <summary>
        /// Windows virtual key code.
        /// </summary>
        KeyCode VirtualKey { get; }
    }
}
