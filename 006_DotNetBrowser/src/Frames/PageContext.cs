/*
 * Gives .NET code one page context of a frame: a script side and a document side built over the
 * same frame service, plus calls that create script arrays, array buffers, maps, sets and promises
 * inside that page. Each create call serializes its input with JsContext and sends a request
 * tagged with this context's Id. It then takes the reply from WaitResult and wraps the returned
 * object id, or yields null when the reply holds no id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Dom;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Bundles the script and document access for one page context id of a frame, and owns both.
    /// It also creates script collections and promises in that page from .NET values.
    /// </summary>
    class PageContext : ObservedDisposableBase, IRepositoryItem<PageContextId>, IPageContext
    {
        private readonly IPageContextCommands commands;
        public DomContext DomContext { get; }
        public JsContext JsContext { get; }
        public PageContextId Id { get; }

        public PageContext(PageContextId id, FrameRpcService frame)
        {
            Id = id;
            // JsContext is built first because DomContext takes it in its constructor.
            JsContext = new JsContext(frame);
            DomContext = new DomContext(frame, JsContext);
            // The commands object is bound to the frame's connection and this id, though each
            // request also carries the id itself.
            commands = new PageContextCommands(frame.Connection, id);
        }

        public IJsArray CreateArray<T>(IEnumerable<T> list)
        {
            // Items are serialized with JsContext before sending; the reply holds either a script
            // object id or a case without one, which ToObjectId turns into null.
            var request = new CreateArrayRequest {PageContextId = Id, Items = list.SerializeEnumerable(JsContext)};
            var objectId = ToObjectId(commands.CreateArray(request).WaitResult());
            return objectId == null ? null : new JsArray(JsContext, objectId);
        }

        public IJsArrayBuffer CreateArrayBuffer(byte[] data)
        {
            var request = new CreateArrayBufferRequest {PageContextId = Id, Data = ByteString.CopyFrom(data)};
            var objectId = ToObjectId(commands.CreateArrayBuffer(request).WaitResult());
            return objectId == null ? null : new JsArrayBuffer(JsContext, objectId);
        }

        public IJsMap CreateMap<TKey, TValue>(IDictionary<TKey, TValue> dictionary)
        {
            return CreateMap(dictionary.SerializeDictionary(JsContext));
        }

        public IJsMap CreateMap<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary)
        {
            return CreateMap(dictionary.SerializeDictionary(JsContext));
        }

        public IJsMap CreateMapFromEntries(IEnumerable<KeyValuePair<object, object>> entries)
        {
            return CreateMap(entries.SerializeDictionary(JsContext));
        }

        public IJsSet CreateSet<T>(IEnumerable<T> collection)
        {
            var request = new CreateSetRequest {PageContextId = Id, Items = collection.SerializeEnumerable(JsContext)};
            var objectId = ToObjectId(commands.CreateSet(request).WaitResult());
            return objectId == null ? null : new Js.Collections.JsSet(JsContext, objectId);
        }

        public IJsPromise CreatePromise(Task task)
        {
            // A plain Task has no value, so the promise resolves with null once the task
            // completes.
            return CreatePromise(task, t => null);
        }

        public IJsPromise CreatePromise<T>(Task<T> task)
        {
            // The continuation calls this only after the task has ended without fault or
            // cancellation, so reading Result does not wait; a Task<int> finishing with 7 resolves
            // the promise with 7.
            return CreatePromise(task, t => ((Task<T>) t).Result);
        }

        /// <summary>
        /// The promise is settled when the task ends: resolved with the task's result, or rejected
        /// with the message of the exception that ended it.
        /// </summary>
        public IJsPromise CreatePromise(Task task, Func<Task, object> getResult)
        {
            var response = commands.CreatePromise(Id).WaitResult();
            // When the reply carries no id, no promise exists in the page and the task is never
            // observed.
            if (response.ResultCase != CreatePromiseResponse.ResultOneofCase.Id)
            {
                return null;
            }

            var promise = new OwnedJsPromise(JsContext, response.Id);
            // The promise is returned at once and settled later on the thread pool; a task that
            // has already finished is still settled through this continuation.
            task.ContinueWith(t =>
            {
                if (t.IsFaulted || t.IsCanceled)
                {
                    // A cancelled task has no Exception, so it rejects with a null message; a
                    // fault wrapping an inner error rejects with the innermost exception's
                    // message.
                    promise.Reject(t.Exception?.GetBaseException().Message);
                }
                else
                {
                    promise.Resolve(getResult(t));
                }
            }, TaskScheduler.Default);
            return promise;
        }

        /// <summary>
        /// All three public map overloads end here after turning their entries into MapEntries.
        /// </summary>
        private IJsMap CreateMap(MapEntries entries)
        {
            var request = new CreateMapRequest {PageContextId = Id, Entries = entries};
            var objectId = ToObjectId(commands.CreateMap(request).WaitResult());
            return objectId == null ? null : new Js.Collections.JsMap(JsContext, objectId);
        }

        /// <summary>
        /// Null when the page context is gone in the engine.
        /// </summary>
        private static JsObjectId ToObjectId(CreateObjectResponse response)
        {
            return response.ResultCase == CreateObjectResponse.ResultOneofCase.ObjectId ? response.ObjectId : null;
        }

        protected override void PerformDisposing()
        {
            // Disposal runs in reverse order of creation, so DomContext, which holds JsContext,
            // goes first; commands are disposed only if their runtime type is IDisposable.
            DomContext.Dispose();
            JsContext.Dispose();
            (commands as IDisposable)?.Dispose();
        }
    }
}
