namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Key released event parameters.
    /// </summary>
    public interface IKeyReleasedEventArgs : IKeyEventArgs
    {
    }
}
