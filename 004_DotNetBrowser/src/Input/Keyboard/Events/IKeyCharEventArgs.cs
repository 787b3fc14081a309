namespace DotNetBrowser.Input.Keyboard.Events
{
    /// <summary>
    /// Key character event parameters.
    /// </summary>
    public interface IKeyCharEventArgs : IKeyEventArgs
    {
        /// <summary>
        /// Gets a key character.
        /// </summary>
        string KeyChar { get; }
    }
}
