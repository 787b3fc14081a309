/*
 * Enumerates the three drag-and-drop stages: entering a target, leaving it, and dropping onto it.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal enum DragDropStatus
    {
        DragEnter,
        DragExit,
        Drop
    }
}
