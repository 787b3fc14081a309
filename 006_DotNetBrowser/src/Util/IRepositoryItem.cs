namespace DotNetBrowser.Util
{
    /// <summary>
    /// An item that a repository keeps under its id.
    /// </summary>
    internal interface IRepositoryItem<out TId>
    {
        TId Id { get; }
    }
}
