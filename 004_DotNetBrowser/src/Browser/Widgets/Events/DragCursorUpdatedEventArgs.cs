/*
 * Event data holding the drag operation that goes with a drag cursor update.
 */
using System;
using DotNetBrowser.Input.DragAndDrop.Events;

namespace DotNetBrowser.Browser.Widgets.Events
{
    internal sealed class DragCursorUpdatedEventArgs : EventArgs
    {
        public DragOperation DragOperation { get; }

        internal DragCursorUpdatedEventArgs(DragOperation dragOperation)
        {
            DragOperation = dragOperation;
        }
    }
}
