namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// DraggedOver event parameters.
    /// </summary>
    internal interface IDraggedOverEventArgs : IDragDropEventArgs
    {
        /// <summary>
        /// Allowed drag and drop operations for this view.
        /// </summary>
        DragOperation AllowedOperations { get; }
    }
}
