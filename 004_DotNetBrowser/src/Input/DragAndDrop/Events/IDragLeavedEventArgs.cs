namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// DragLeaved event parameters.
    /// </summary>
    internal interface IDragLeavedEventArgs : IDragDropEventArgs
    {
    }
}
