/*
 * Adds no members; only its type tells it apart from the other drag events.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DragLeavedEventArgs : DragDropEventArgs, IDragLeavedEventArgs
    {
    }
}
