/*
 * Adds the dropped content to the common drag data; it stays null until assigned.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DroppedEventArgs : DragDropEventArgs, IDroppedEventArgs
    {
        public IDropData DropData { get; set; }
    }
}
