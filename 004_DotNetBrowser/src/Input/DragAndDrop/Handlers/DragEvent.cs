/*
 * Holds one drag event in two forms: the library's drop data, named through the DataEvent alias
 * for IDropData, and the COM IDataObject. It also holds Location and ScreenLocation points. All
 * four values are fixed at construction.
 */
using DotNetBrowser.Geometry;
using System.Runtime.InteropServices.ComTypes;
using DataEvent = DotNetBrowser.Input.DragAndDrop.Events.IDropData;

namespace DotNetBrowser.Input.DragAndDrop.Handlers
{
    public sealed class DragEvent
    {
        internal DragEvent(
            DataEvent dropData,
            IDataObject dataObject,
            Point location,
            Point screenLocation)
        {
            DropData = dropData;
            DataObject = dataObject;
            Location = location;
            ScreenLocation = screenLocation;
        }

        public IDataObject DataObject { get; }

        public DataEvent DropData { get; }

        public Point Location { get; }

        public Point ScreenLocation { get; }
    }
}
