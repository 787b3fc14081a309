/*
 * Internal drag-and-drop contract that exposes five raisable input events, an enabled flag and a
 * handler for starting a drag.
 */
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;

namespace DotNetBrowser.Input.DragAndDrop
{
    internal interface IDragDrop : IAutoDisposable
    {
        /// <summary>
        /// IInputEvent requires each concrete args type, such as DragEndedEventArgs, to implement
        /// its paired interface, so Raise accepts only a matching pair.
        /// </summary>
        IInputEvent<IDragEndedEventArgs, DragEndedEventArgs> DragEnded { get; }

        IInputEvent<IDragEnteredEventArgs, DragEnteredEventArgs> DragEntered { get; }

        IInputEvent<IDraggedOverEventArgs, DraggedOverEventArgs> DraggedOver { get; }

        IInputEvent<IDragLeavedEventArgs, DragLeavedEventArgs> DragLeaved { get; }

        IInputEvent<IDroppedEventArgs, DroppedEventArgs> Dropped { get; }

        bool Enabled { get; set; }
        
        /// <summary>
        /// Customizes the start drag action.
        /// </summary>
        IHandler<StartDragParameters> StartDragHandler { get; set; }
    }
}
