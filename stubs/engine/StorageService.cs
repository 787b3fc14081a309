// Stand-in for the engine process (see Program.cs): its rpc.dom.WebStorage service and the pages'
// localStorage and sessionStorage.
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Web storage per origin: local storage shared by the engine's pages of an origin, session
    /// storage per browser and origin. A document of an opaque origin (<c>data:</c>,
    /// <c>about:</c>) has none: reaching it is a security error.
    /// </summary>
    internal sealed class StorageService
    {
        private const string Name = "rpc.dom.WebStorage";
        private readonly FrameService frames;
        private readonly Dictionary<string, StorageArea> areas = new Dictionary<string, StorageArea>();

        public StorageService(Dispatcher dispatcher, Pages pages, FrameService frames)
        {
            this.frames = frames;
            pages.DocumentCreated += frame =>
            {
                frame.Js.SetValue("localStorage", Area(frame, StorageType.Local));
                frame.Js.SetValue("sessionStorage", Area(frame, StorageType.Session));
            };
            dispatcher.Command<GetLengthRequest>(Name, "GetLength", request => Run(request.FrameId, request.StorageType,
                area => new GetLengthResponse { Length = area.Length },
                error => new GetLengthResponse { Error = error }));
            dispatcher.Command<GetKeyRequest>(Name, "GetKey", request => Run(request.FrameId, request.StorageType,
                area => new GetKeyResponse { Key = Value(area.Key(request.Index)) },
                error => new GetKeyResponse { Error = error }));
            dispatcher.Command<GetItemRequest>(Name, "GetItem", request => Run(request.FrameId, request.StorageType,
                area => new GetItemResponse { Item = Value(area.GetItem(request.Key)) },
                error => new GetItemResponse { Error = error }));
            dispatcher.Command<SetItemRequest>(Name, "SetItem", request => Run(request.FrameId, request.StorageType,
                area =>
                {
                    area.SetItem(request.Key, request.Value);
                    return new SetItemResponse { Success = new Empty() };
                },
                error => new SetItemResponse { Error = error }));
            dispatcher.Command<RemoveItemRequest>(Name, "RemoveItem", request => Run(request.FrameId, request.StorageType,
                area =>
                {
                    area.RemoveItem(request.Key);
                    return new RemoveItemResponse { Success = new Empty() };
                },
                error => new RemoveItemResponse { Error = error }));
            dispatcher.Command<ClearStorageRequest>(Name, "Clear", request => Run(request.FrameId, request.StorageType,
                area =>
                {
                    area.Clear();
                    return new ClearStorageResponse { Success = new Empty() };
                },
                error => new ClearStorageResponse { Error = error }));
        }

        private IMessage Run(FrameId id, StorageType type, Func<StorageArea, IMessage> run, Func<JsError, IMessage> fail)
        {
            StorageArea area = Area(frames.Find(id), type);
            return area == null
                ? fail(new JsError
                {
                    Message = "Access is denied for this document.", ExceptionType = ExceptionType.SecurityError
                })
                : run(area);
        }

        private StorageArea Area(FrameState frame, StorageType type)
        {
            // Only http and file pages get a storage here; an https page gets null and so a
            // security error, though browsers give https origins web storage.
            if (!Uri.TryCreate(frame.Url, UriKind.Absolute, out Uri uri) || (uri.Scheme != "http" && uri.Scheme != "file"))
            {
                return null;
            }

            string key = (type == StorageType.Session ? frame.Browser.Id.Uuid + " " : string.Empty) +
                         uri.GetLeftPart(UriPartial.Authority);
            lock (areas)
            {
                if (!areas.TryGetValue(key, out StorageArea area))
                {
                    area = new StorageArea();
                    areas.Add(key, area);
                }

                return area;
            }
        }

        private static DotNetBrowser.Dom.Internal.Rpc.ReturnValue Value(string value)
        {
            return value == null
                ? new DotNetBrowser.Dom.Internal.Rpc.ReturnValue { NullValue = new Empty() }
                : new DotNetBrowser.Dom.Internal.Rpc.ReturnValue { StringValue = value };
        }

        /// <summary>
        /// The items of one storage, in the order they were first set; the page reaches it as
        /// <c>localStorage</c>/<c>sessionStorage</c>.
        /// </summary>
        public sealed class StorageArea
        {
            private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

            public int Length
            {
                get
                {
                    lock (items)
                    {
                        return items.Count;
                    }
                }
            }

            public string Key(int index)
            {
                lock (items)
                {
                    return index >= 0 && index < items.Count ? items[index].Key : null;
                }
            }

            public string GetItem(string key)
            {
                lock (items)
                {
                    return items.FirstOrDefault(item => item.Key == key).Value;
                }
            }

            /// <summary>
            /// Setting never fails here and no storage event is fired, while browsers throw a
            /// QuotaExceededError once an origin's storage is full and fire a storage event in the
            /// origin's other documents.
            /// </summary>
            public void SetItem(string key, string value)
            {
                lock (items)
                {
                    int index = items.FindIndex(item => item.Key == key);
                    if (index < 0)
                    {
                        items.Add(new KeyValuePair<string, string>(key, value));
                    }
                    else
                    {
                        items[index] = new KeyValuePair<string, string>(key, value);
                    }
                }
            }

            public void RemoveItem(string key)
            {
                lock (items)
                {
                    items.RemoveAll(item => item.Key == key);
                }
            }

            public void Clear()
            {
                lock (items)
                {
                    items.Clear();
                }
            }
        }
    }
}
