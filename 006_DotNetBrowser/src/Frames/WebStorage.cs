/*
 * Reads and changes a frame's local or session storage: the type fixed at construction picks which
 * one. Every member sends one command with the frame's id and that type, then passes the reply's
 * error to ThrowIfError before using the value. Item and key values that are not strings read as
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using ReturnValue = DotNetBrowser.Dom.Internal.Rpc.ReturnValue;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// The local or session storage of the document loaded into a frame. Each member asks the page,
    /// and an error of the page comes back as a <see cref="WebStorageException"/>.
    /// </summary>
    internal class WebStorage : RpcServiceBase<IWebStorageCommands, IWebStorageCallbacks>, IWebStorageCallbacks,
        IWebStorage
    {
        /// <summary>
        /// Supplies the connection and the frame id for every command.
        /// </summary>
        private readonly FrameRpcService frame;
        private readonly StorageType type;

        /// <summary>
        /// Commands and callbacks share the frame's connection.
        /// </summary>
        public WebStorage(FrameRpcService frame, StorageType type)
            : base(frame.Connection, new WebStorageCommands(frame.Connection, frame.Id), new WebStorageCallbacks())
        {
            this.frame = frame;
            this.type = type;
            Callbacks.Implementation = this;
        }

        public int Count
        {
            get
            {
                // The length is asked for on each read and not cached.
                var response = Commands.GetLength(new GetLengthRequest {FrameId = frame.Id, StorageType = type})
                                       .WaitResult();
                ThrowIfError(response.Error);
                return response.Length;
            }
        }

        /// <summary>
        /// A key that is not stored reads as null.
        /// </summary>
        public string this[string key]
        {
            get
            {
                Validations.Object.NotNull(key, nameof(key));
                var response = Commands.GetItem(new GetItemRequest {FrameId = frame.Id, StorageType = type, Key = key})
                                       .WaitResult();
                ThrowIfError(response.Error);
                // A reply that is missing or not a string becomes null.
                return ToString(response.Item);
            }
            set
            {
                Validations.Object.NotNull(key, nameof(key));
                var response = Commands.SetItem(new SetItemRequest
                {
                    FrameId = frame.Id, StorageType = type, Key = key, Value = value ?? string.Empty
                }).WaitResult();
                ThrowIfError(response.Error);
            }
        }

        public IReadOnlyList<string> Keys =>
            Enumerable.Range(0, Count).Select(index =>
            {
                var response = Commands.GetKey(new GetKeyRequest {FrameId = frame.Id, StorageType = type, Index = index})
                                       .WaitResult();
                ThrowIfError(response.Error);
                return ToString(response.Key);
            }).ToList();

        public void Clear()
        {
            var response = Commands.Clear(new ClearStorageRequest {FrameId = frame.Id, StorageType = type})
                                   .WaitResult();
            ThrowIfError(response.Error);
        }

        /// <summary>
        /// A null key fails in the getter's validation. A key stored with an empty string counts as
        /// present, since "" is not null.
        /// </summary>
        public bool Contains(string key) => this[key] != null;

        public void Remove(string key)
        {
            Validations.Object.NotNull(key, nameof(key));
            var response = Commands.RemoveItem(new RemoveItemRequest {FrameId = frame.Id, StorageType = type, Key = key})
                                   .WaitResult();
            ThrowIfError(response.Error);
        }

        private static string ToString(ReturnValue value)
        {
            return value?.ValueCase == ReturnValue.ValueOneofCase.StringValue ? value.StringValue : null;
        }

        /// <summary>
        /// A null error returns at once. Quota and security errors get their own exception types,
        /// and any other type becomes a plain WebStorageException. Each one carries the page's
        /// message.
        /// </summary>
        private static void ThrowIfError(JsError error)
        {
            if (error == null)
            {
                return;
            }

            switch (error.ExceptionType)
            {
                case ExceptionType.QuotaExceededError:
                    throw new WebStorageOverflowException(error.Message);
                case ExceptionType.SecurityError:
                    throw new WebStorageSecurityException(error.Message);
                default:
                    throw new WebStorageException(error.Message);
            }
        }
    }
}
