namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Key typed event parameters.
    /// </summary>
    public interface IKeyTypedEventArgs : IKeyCharEventArgs
    {
    }
}
