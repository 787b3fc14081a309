/*
 * Adds no members; its type alone marks parameters for a drop.
 */
namespace DotNetBrowser.Input.DragAndDrop.Handlers
{
    public class DropParameters : DragAndDropParameters
    {
        internal DropParameters(IDragAndDrop dragAndDrop, DragEvent evt)
            : base(dragAndDrop, evt)
        {
        }
    }
}
