namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// DragEnded event parameters.
    /// </summary>
    internal interface IDragEndedEventArgs : IDragDropEventArgs
    {
        /// <summary>
        /// Gets the last drag operation performed on the dragged data.
        /// </summary>
        DragOperation Operation { get; }
    }
}
