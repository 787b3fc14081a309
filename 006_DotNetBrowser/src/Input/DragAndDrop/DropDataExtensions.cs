/*
 * Translates drag and drop data, drag events and drag operations between the public API types and
 * the protobuf messages exchanged with the engine. ToDropDataRpc and ToDropMetadata build outgoing
 * messages from public data, while ToDropData and ToDragEvent read incoming ones. The two enum
 * mappings cover the same seven operations in each direction. Each throws
 * InvalidOperationException for any value outside them.
 */
using System;
using System.Linq;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;
using DotNetBrowser.Net;
using Google.Protobuf;
using Rpc = DotNetBrowser.Browser.Internal.Rpc;

namespace DotNetBrowser.Input.DragAndDrop
{
    /// <summary>
    /// Converts drag and drop data between the public and the RPC types.
    /// </summary>
    internal static class DropDataExtensions
    {
        /// <summary>
        /// A missing custom data block gives null bytes and an empty type list. The file list is
        /// always converted, even when it is empty.
        /// </summary>
        internal static IDropData ToDropData(this Rpc.DropData dropData) =>
            new DropData.Builder
            {
                Url = dropData.Url,
                UrlTitle = dropData.UrlTitle,
                Text = dropData.Text,
                Html = dropData.Html,
                HtmlBaseUrl = dropData.HtmlBaseUrl,
                Files = dropData.File.Select(file => file.ToFileValue()).ToList(),
                CustomData = dropData.CustomData?.AsBytes.ToByteArray(),
                CustomTypes = dropData.CustomData?.Types_.ToList() ?? new System.Collections.Generic.List<string>()
            }.Build();

        /// <summary>
        /// Protobuf string and bytes fields reject null, so every absent value becomes an empty
        /// string or an empty byte array. As a result, the custom data block is always present,
        /// even when it holds no bytes and no types.
        /// </summary>
        internal static Rpc.DropData ToDropDataRpc(this IDropData dropData)
        {
            var dropDataRpc = new Rpc.DropData
            {
                Url = dropData.Url ?? string.Empty,
                UrlTitle = dropData.UrlTitle ?? string.Empty,
                Text = dropData.Text ?? string.Empty,
                Html = dropData.Html ?? string.Empty,
                HtmlBaseUrl = dropData.HtmlBaseUrl ?? string.Empty,
                CustomData = new Rpc.DropData.Types.CustomData
                {
                    AsBytes = ByteString.CopyFrom(dropData.CustomData ?? new byte[0]),
                    Types_ = {dropData.CustomTypes ?? Enumerable.Empty<string>()}
                }
            };
            // Files are added after the initializer because the repeated field has no setter. A
            // null file list adds no files.
            dropDataRpc.File.AddRange((dropData.Files ?? Enumerable.Empty<IFileValue>()).Select(file => file.ToFileRpc()));
            return dropDataRpc;
        }

        /// <summary>
        /// Tells the engine what kinds of data a drag carries before the data itself is dropped.
        /// </summary>
        internal static Rpc.DropMetadata ToDropMetadata(this IDropData dropData) =>
            new Rpc.DropMetadata
            {
                ContainsUrl = !string.IsNullOrEmpty(dropData.Url),
                ContainsText = !string.IsNullOrEmpty(dropData.Text),
                ContainsHtml = !string.IsNullOrEmpty(dropData.Html),
                ContainsFiles = dropData.Files?.Any() ?? false,
                CustomDataTypes = {dropData.CustomTypes ?? Enumerable.Empty<string>()}
            };

        /// <summary>
        /// The engine's event carries no data object the host could read, so it stays null.
        /// </summary>
        internal static DragEvent ToDragEvent(this Rpc.DragEvent dragEvent) =>
            new DragEvent(dragEvent.DropData?.ToDropData(), null, dragEvent.Location.ToPoint(),
                dragEvent.ScreenLocation.ToPoint());

        /// <summary>
        /// Each of the seven public operations maps to the RPC value of the same name. Any other
        /// value, such as an integer cast to the enum, falls through to the exception. For example,
        /// Move becomes OperationMove.
        /// </summary>
        internal static Rpc.DragOperation ToRpc(this DragOperation value)
        {
            switch (value)
            {
                case DragOperation.None:
                    return Rpc.DragOperation.OperationNone;
                case DragOperation.Copy:
                    return Rpc.DragOperation.OperationCopy;
                case DragOperation.Link:
                    return Rpc.DragOperation.OperationLink;
                case DragOperation.Generic:
                    return Rpc.DragOperation.OperationGeneric;
                case DragOperation.Private:
                    return Rpc.DragOperation.OperationPrivate;
                case DragOperation.Move:
                    return Rpc.DragOperation.OperationMove;
                case DragOperation.Delete:
                    return Rpc.DragOperation.OperationDelete;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Input.DragAndDrop.Events.DragOperation to global::DotNetBrowser.Browser.Internal.Rpc.DragOperation. Value: {value}");
        }

        /// <summary>
        /// This is the reverse mapping. An RPC number outside the seven listed values throws here
        /// rather than mapping to None.
        /// </summary>
        internal static DragOperation ToPublic(this Rpc.DragOperation value)
        {
            switch (value)
            {
                case Rpc.DragOperation.OperationNone:
                    return DragOperation.None;
                case Rpc.DragOperation.OperationCopy:
                    return DragOperation.Copy;
                case Rpc.DragOperation.OperationLink:
                    return DragOperation.Link;
                case Rpc.DragOperation.OperationGeneric:
                    return DragOperation.Generic;
                case Rpc.DragOperation.OperationPrivate:
                    return DragOperation.Private;
                case Rpc.DragOperation.OperationMove:
                    return DragOperation.Move;
                case Rpc.DragOperation.OperationDelete:
                    return DragOperation.Delete;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Browser.Internal.Rpc.DragOperation to global::DotNetBrowser.Input.DragAndDrop.Events.DragOperation. Value: {value}");
        }
    }
}
