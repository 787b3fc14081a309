/*
 * Adds the operation performed when the drag ended, which starts as DragOperation.None.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DragEndedEventArgs : DragDropEventArgs, IDragEndedEventArgs
    {
        public DragOperation Operation { get; set; } = DragOperation.None;
    }
}
