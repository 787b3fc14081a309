namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents mouse modifier states (for example, which buttons are pressed).
    /// </summary>
    public interface IMouseModifiers {
        /// <summary>
        /// The back button is pressed.
        /// </summary>
        bool BackButtonDown { get; }

        /// <summary>
        /// The forward button is pressed.
        /// </summary>
        bool ForwardButtonDown { get; }

        /// <summary>
        /// The middle button is pressed.
        /// </summary>
        bool MiddleButtonDown { get; }

        /// <summary>
        /// The primary button is pressed.
        /// </summary>
        bool PrimaryButtonDown { get; }

        /// <summary>
        /// The secondary button is pressed.
        /// </summary>
        bool SecondaryButtonDown { get; }
    }
}
