namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// Dropped event parameters.
    /// </summary>
    internal interface IDroppedEventArgs : IDragDropEventArgs
    {
        /// <summary>
        /// Data being dropped.
        /// </summary>
        IDropData DropData { get; }
    }
}
