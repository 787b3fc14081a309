using System.IO;
using System.Linq;
using Avalonia.Input;
using Avalonia.Platform.Storage;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Net;

namespace DotNetBrowser.AvaloniaUi.Input.DragAndDrop
{
    /// <summary>
    /// Conversions between the toolkit drag-and-drop data and effects and the browser's.
    /// </summary>
    internal static class DragAndDropExtensions
    {
        internal static DragDropEffects ToAvaloniaDragDropEffect(this DragOperation operation)
        {
            var effects = DragDropEffects.None;
            if ((operation & DragOperation.Copy) == DragOperation.Copy)
            {
                effects |= DragDropEffects.Copy;
            }
            if ((operation & DragOperation.Link) == DragOperation.Link)
            {
                effects |= DragDropEffects.Link;
            }
            if ((operation & DragOperation.Move) == DragOperation.Move)
            {
                effects |= DragDropEffects.Move;
            }
            return effects;
        }

        /// <summary>
        /// A move wins over a link and a link over a copy; no effect is None.
        /// </summary>
        internal static DragOperation ToDotNetBrowserDragOperation(this DragDropEffects effects)
        {
            if (effects.HasFlag(DragDropEffects.Move))
            {
                return DragOperation.Move;
            }
            if (effects.HasFlag(DragDropEffects.Link))
            {
                return DragOperation.Link;
            }
            return effects.HasFlag(DragDropEffects.Copy) ? DragOperation.Copy : DragOperation.None;
        }

        /// <summary>
        /// The text and the local files of a drag that comes from outside the browser.
        /// </summary>
        internal static IDropData GetDropData(this DragEventArgs e)
        {
            var builder = new DropData.Builder();
            var text = e.Data.GetText();
            if (text != null)
            {
                builder.Text = text;
            }

            var files = e.Data.GetFiles()?
                         .Select(item => item.TryGetLocalPath())
                         .Where(path => path != null)
                         .Select(path => (IFileValue) new FileValue(Path.GetFileName(path),
                                                                    MimeType.ApplicationOctetStream, path))
                         .ToList();
            if (files != null)
            {
                builder.Files = files;
            }

            return builder.Build();
        }

        /// <summary>
        /// The toolkit data of a drag that the browser starts: its text, or its URL when it has no
        /// text.
        /// </summary>
        internal static DataObject GetDataObject(this IDropData data)
        {
            var dataObject = new DataObject();
            var text = string.IsNullOrEmpty(data.Text) ? data.Url : data.Text;
            if (!string.IsNullOrEmpty(text))
            {
                dataObject.Set(DataFormats.Text, text);
            }
            return dataObject;
        }
    }
}
