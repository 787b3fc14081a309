namespace DotNetBrowser.Input.Mouse.Events {
    /// <summary>
    /// Represents events for mouse released.
    /// </summary>
    public interface IMouseReleasedEventArgs : IMouseButtonEventArgs {
    }
}
