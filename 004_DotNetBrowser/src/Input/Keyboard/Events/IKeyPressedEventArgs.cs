namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Key pressed event parameters.
    /// </summary>
    public interface IKeyPressedEventArgs : IKeyCharEventArgs
    {
    }
}
