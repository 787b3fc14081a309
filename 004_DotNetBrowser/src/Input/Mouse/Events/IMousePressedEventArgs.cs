namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents events for mouse pressed.
    /// </summary>
    public interface IMousePressedEventArgs : IMouseButtonEventArgs {
    }
}
