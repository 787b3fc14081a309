/*
 * Carries what starting a drag needs: the dragged data, the start location, the allowed
 * operations, and the drag image bitmap with its offset.
 */
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Input.DragAndDrop.Handlers
{
    internal class StartDragParameters
    {
        internal StartDragParameters(
            IDropData dropData,
            Point location,
            int operationsAllowed,
            Point dragImageOffset,
            Bitmap bitmap)
        {
            DropData = dropData;
            Location = location;
            // A plain enum cast with no range check, so an integer that matches no declared
            // DragOperation member is kept as it is.
            OperationsAllowed = (DragOperation) operationsAllowed;
            DragImageOffset = dragImageOffset;
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }

        public Point DragImageOffset { get; }

        public IDropData DropData { get; }

        public Point Location { get; }

        public DragOperation OperationsAllowed { get; }
    }
}
