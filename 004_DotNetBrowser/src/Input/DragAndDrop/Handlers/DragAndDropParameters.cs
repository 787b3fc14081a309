/*
 * Pairs the drag-and-drop object with the event being handled; the internal constructor keeps
 * creation inside this assembly.
 */
namespace DotNetBrowser.Input.DragAndDrop.Handlers
{
    public class DragAndDropParameters
    {
        internal DragAndDropParameters(IDragAndDrop dragAndDrop, DragEvent evt)
        {
            DragAndDrop = dragAndDrop;
            Event = evt;
        }

        public IDragAndDrop DragAndDrop { get; }

        public DragEvent Event { get; }
    }
}
