/*
 * Adds the allowed operations and the dropped data; both stay unset, with DropData null, until
 * assigned.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DragEnteredEventArgs : DragDropEventArgs, IDragEnteredEventArgs
    {
        public DragOperation AllowedOperations { get; set; }

        public IDropData DropData { get; set; }
    }
}
