/*
 * Adds no members and is sealed; its type alone marks parameters for entering a drag.
 */
namespace DotNetBrowser.Input.DragAndDrop.Handlers
{
    public sealed class EnterDragParameters : DragAndDropParameters
    {
        internal EnterDragParameters(IDragAndDrop dragAndDrop, DragEvent evt)
            : base(dragAndDrop, evt)
        {
        }
    }
}
