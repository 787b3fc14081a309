namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// DragEntered event parameters.
    /// </summary>
    internal interface IDragEnteredEventArgs : IDragDropEventArgs
    {
        /// <summary>
        /// Allowed drag and drop operations for this view.
        /// </summary>
        DragOperation AllowedOperations { get; }

        /// <summary>
        /// Data being dropped.
        /// </summary>
        IDropData DropData { get; }
    }
}
