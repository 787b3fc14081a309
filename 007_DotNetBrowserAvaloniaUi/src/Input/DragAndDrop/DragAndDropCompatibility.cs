/*
 * Thin wrappers over Avalonia drag and drop, used by DragAndDropHelper to spot DataObject
 * payloads, start a drag and build a DataObject from browser drop data.
 */
using System.Threading.Tasks;
using Avalonia.Input;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Input.DragAndDrop.Events;
using AvaloniaDragDrop = Avalonia.Input.DragDrop;

namespace DotNetBrowser.AvaloniaUi.Input.DragAndDrop
{
    internal static class DragAndDropCompatibility
    {
        /// <summary>
        /// Data counts as internal when it is an Avalonia DataObject, which is the type DoDragDrop
        /// below is given.
        /// </summary>
        internal static bool IsInternalData(DragEventArgs e)
        {
            return e.Data is DataObject;
        }

        internal static Task<DragDropEffects> DoDragDrop(PointerPressedEventArgs triggerEvent,
                                                         DataObject              dataTransfer,
                                                         DragDropEffects         allowedEffects)
        {
            return AvaloniaDragDrop.DoDragDrop(triggerEvent, dataTransfer, allowedEffects);
        }

        /// <summary>
        /// The conversion runs synchronously and its result is wrapped in an already-completed
        /// task, so callers can await it.
        /// </summary>
        internal static Task<DataObject> GetDataObject(IDropData data, OffScreenView view)
        {
            return Task.FromResult(data.GetDataObject());
        }
    }
}
