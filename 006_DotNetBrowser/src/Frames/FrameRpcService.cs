/*
 * Connects one frame of a browser to the render process that hosts it and answers that process's
 * calls. Most public members send one command for this frame's id and return its result through
 * WaitResult. The page contexts are kept by id. currentPageContextId marks the current one, and
 * OnSwitchPageContexts moves it and disposes the old one. New JS values and inspected nodes use
 * the current context, while engine calls on exposed .NET objects are routed by the page context
 * id inside each proxy id. LoadUrl goes through a queue that SetLoadingResult later settles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Dom;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Navigation;
using DotNetBrowser.SpellCheck;
using DotNetBrowser.Ui;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;
using Point = DotNetBrowser.Geometry.Point;
using PointInspection = DotNetBrowser.Dom.PointInspection;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// A frame of a browser. It talks to the render process that hosts it and keeps the page
    /// contexts of the documents loaded into it: scripts and DOM calls go to the current one, and
    /// the engine's calls into .NET objects exposed to the page are routed to the context that
    /// exposed them.
    /// </summary>
    internal class FrameRpcService : RpcServiceBase<IFrameCommands, IFrameCallbacks>, IFrameCallbacks, IFrameImpl
    {
        /// <summary>
        /// LoadUrl puts its tasks on this queue, and SetLoadingResult completes them, so a load's
        /// task ends only when a result is handed in from outside this class.
        /// </summary>
        private readonly LoadRequestsQueue loadRequestsQueue;
        /// <summary>
        /// Holds one context per loaded document, keyed by PageContextId. Each context has its own
        /// DOM and JS side, and a context stays here until OnSwitchPageContexts or disposal removes
        /// it.
        /// </summary>
        private readonly PageContexts pageContexts;
        private readonly WebStorage localStorage;
        private readonly WebStorage sessionStorage;
        /// <summary>
        /// Starts as the id the frame was created with and is replaced only in
        /// OnSwitchPageContexts. PageContext and every member built on it resolve through this id.
        /// </summary>
        private PageContextId currentPageContextId;
        /// <summary>
        /// Each frame keeps its own copy of the handler. The setter also switches the matching
        /// engine subscription.
        /// </summary>
        private IHandler<InjectCssParameters, InjectCssResponse> injectCssHandler;
        private IHandler<InjectJsParameters> injectJsHandler;

        public FrameRpcService(FramesRpcService frames, FrameId id, PageContextId pageContextId, bool isMain,
                               RenderProcess renderProcess)
            : this(frames, id, pageContextId, isMain, renderProcess,
                   new FrameCommands(renderProcess.Connection, id), new FrameCallbacks())
        {
        }

        /// <summary>
        /// The first constructor builds the commands and callbacks from the render process
        /// connection. This one takes them as given, so both talk over renderProcess.Connection.
        /// </summary>
        public FrameRpcService(FramesRpcService frames, FrameId id, PageContextId pageContextId, bool isMain,
                               RenderProcess renderProcess, IFrameCommands commands,
                               IRpcCallbacksStub<IFrameCommands, IFrameCallbacks> callbacks)
            : base(renderProcess.Connection, commands, callbacks)
        {
            Frames = frames;
            Id = id;
            IsMain = isMain;
            RenderProcess = renderProcess;
            currentPageContextId = pageContextId;
            // Created with this frame, and created before the subscriptions below are enabled.
            pageContexts = new PageContexts(this);
            loadRequestsQueue = new LoadRequestsQueue("Frame", id);
            localStorage = new WebStorage(this, Dom.Internal.Rpc.StorageType.Local);
            sessionStorage = new WebStorage(this, Dom.Internal.Rpc.StorageType.Session);
            Callbacks.Implementation = this;
            // Scripts may reach .NET objects and switch documents at any time, so these callbacks
            // are always on.
            Commands.OnCanAccessMember.SubscriptionEnabled = true;
            Commands.OnGetObjectType.SubscriptionEnabled = true;
            Commands.OnInvokeMethod.SubscriptionEnabled = true;
            Commands.OnReadField.SubscriptionEnabled = true;
            Commands.OnUpdateField.SubscriptionEnabled = true;
            Commands.OnEnumerateMembers.SubscriptionEnabled = true;
            Commands.OnFinishFrameLoad.SubscriptionEnabled = true;
            Commands.OnSwitchPageContexts.SubscriptionEnabled = true;
            // Unlike the flags above, this sets a count of one.
            Commands.WhenSpellCheckCompleted.SubscriptionCount = 1;
        }

        public FrameId Id { get; }

        public FramesRpcService Frames { get; }

        public IBrowserImpl Browser => Frames.Browser;

        IBrowser IFrame.Browser => Browser;

        public RenderProcess RenderProcess { get; }

        public bool IsMain { get; }

        /// <summary>
        /// Read from the frames service on each access and not copied. Changing it there reaches
        /// every frame at once, unlike the inject handlers, which are pushed into each frame.
        /// </summary>
        public IHandler<ConvertJsNameParameters, ConvertJsNameResponse> ConvertJsNameHandler =>
            Frames.ConvertJsNameHandler;

        public IHandler<InjectCssParameters, InjectCssResponse> InjectCssHandler
        {
            get => injectCssHandler;
            set
            {
                injectCssHandler = value;
                // The subscription follows the handler: a null handler turns OnInjectCss off, and
                // any handler turns it on.
                Commands.OnInjectCss.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<InjectJsParameters> InjectJsHandler
        {
            get => injectJsHandler;
            set
            {
                injectJsHandler = value;
                // Same rule as the CSS handler, for OnInjectJs.
                Commands.OnInjectJs.SubscriptionEnabled = value != null;
            }
        }

        /// <summary>
        /// The page context of the document loaded now.
        /// </summary>
        internal PageContext PageContext => pageContexts.GetById(currentPageContextId);

        public IEnumerable<IFrame> Children => Frames.GetChildren(this);

        public IFrame Parent => Frames.GetParent(this);

        public IDocument Document
        {
            get
            {
                // The document node is wrapped by the context named in its own node id, not by the
                // current one. The result is null if the engine gives no node id or that context
                // is not held here.
                var nodeInfo = Commands.GetDocument(Id).WaitResult();
                return nodeInfo?.NodeId == null
                           ? null
                           : pageContexts.GetById(nodeInfo.NodeId.PageContextId)?.DomContext.CreateDocument(nodeInfo);
            }
        }

        /// <summary>
        /// Each of these text properties sends a fresh command for every read and caches nothing.
        /// </summary>
        public string Html => Commands.GetHtml(Id).WaitResult().Value;

        public string Name => Commands.GetName(Id).WaitResult().Value;

        public string SelectedHtml => Commands.GetSelectionAsMarkup(Id).WaitResult().Value;

        public string SelectedText => Commands.GetSelectionAsText(Id).WaitResult().Value;

        public string Text => Commands.GetText(Id).WaitResult().Value;

        public IWebStorage LocalStorage => localStorage;

        public IWebStorage SessionStorage => sessionStorage;

        /// <summary>
        /// These helpers build values in the current document's context and return null when no
        /// context is known for currentPageContextId.
        /// </summary>
        public IJsArray CreateJsArray<T>(IEnumerable<T> enumerable) => PageContext?.CreateArray(enumerable);

        public IJsArrayBuffer CreateJsArrayBuffer(byte[] data) => PageContext?.CreateArrayBuffer(data);

        public IJsMap CreateJsMap<TKey, TValue>(IDictionary<TKey, TValue> dictionary) =>
            PageContext?.CreateMap(dictionary);

        public IJsMap CreateJsMap<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary) =>
            PageContext?.CreateMap(dictionary);

        public IJsSet CreateJsSet<T>(IEnumerable<T> collection) => PageContext?.CreateSet(collection);

        public bool Execute(EditorCommand command)
        {
            Validations.Object.NotNull(command, nameof(command));
            // The command name is paired with this frame's id, and the value is sent beside it.
            // The engine's boolean answer is returned as is.
            return Commands.ExecuteEditorCommand(new Frame.Internal.Rpc.EditorCommand
            {
                CommandName = new EditorCommandName {FrameId = Id, CommandName = command.Name},
                CommandValue = command.Value
            }).WaitResult().Value;
        }

        public bool IsCommandEnabled(EditorCommand command)
        {
            Validations.Object.NotNull(command, nameof(command));
            return Commands.IsEditorCommandEnabled(new EditorCommandName {FrameId = Id, CommandName = command.Name})
                           .WaitResult().Value;
        }

        public Task<object> ExecuteJavaScript(string javaScript, bool userGesture = false)
        {
            Validations.String.NotNullOrWhitespace(javaScript, nameof(javaScript));
            var request = new ExecuteJavaScriptRequest {FrameId = Id, JavaScript = javaScript, UserGesture = userGesture};
            // The result is read in the context of the document the script ran in, which is the
            // one loaded when the script was sent.
            var context = PageContext;
            // The continuation runs on the default scheduler. The raw result becomes a .NET object
            // through the JS context captured above, or null if none was known.
            return Commands.ExecuteJavaScript(request)
                           .ContinueWith(t => context?.JsContext.ToObject(t.WaitResult()), TaskScheduler.Default);
        }

        public Task<T> ExecuteJavaScript<T>(string javaScript, bool userGesture = false)
        {
            // The cast runs inside the continuation, so a result of another type fails the
            // returned task instead of this call.
            return ExecuteJavaScript(javaScript, userGesture).ContinueWith(t => (T) t.WaitResult(),
                                                                            TaskScheduler.Default);
        }

        public PointInspection Inspect(Point location)
        {
            // Only the engine's answer depends on the point. The nodes are then wrapped in the
            // current context, and they come back null when there is no context, while the local
            // point and both URLs still come from the answer.
            var inspection = Commands.Inspect(new Location {FrameId = Id, Point = location.ToPointRpc()})
                                     .WaitResult();
            var domContext = PageContext?.DomContext;
            return new PointInspection(domContext?.CreateNode(inspection.NodeInfo), inspection.LocalPoint.ToPoint(),
                                       domContext?.CreateNode(inspection.UrlNodeInfo),
                                       inspection.AbsoluteImageUrl, inspection.AbsoluteLinkUrl);
        }

        /// <summary>
        /// Same as the Point overload, with the two numbers made into a point.
        /// </summary>
        public PointInspection Inspect(int x, int y) => Inspect(new Point(x, y));

        /// <summary>
        /// A frame load waits as long as a browser load does by default.
        /// </summary>
        public Task<NavigationResult> LoadUrl(string url) => LoadUrl(url, TimeSpan.FromSeconds(100));

        public Task<NavigationResult> LoadUrl(string url, TimeSpan timeout)
        {
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            // The request is built now, but the command is sent from inside the queue, which
            // decides when the lambda runs. The timeout and the method name are passed along with
            // it.
            var request = new LoadUrlRequest {FrameId = Id, Url = url};
            return loadRequestsQueue.CreateLoadingTask(() => Commands.LoadUrl(request), timeout, nameof(LoadUrl));
        }

        public void SetLoadingResult(NavigationResult result, string cause, long ticks)
        {
            // Hands the result, its cause and its tick count to the queue, which matches them to
            // the waiting load tasks.
            loadRequestsQueue.SetLoadingResult(result, cause, ticks);
        }

        public void Print()
        {
            // Printing is done by the frames service for this frame's id.
            Frames.Print(Id);
        }

        public void ViewSource()
        {
            Browser.ViewSource(Id);
        }

        public JsObjectProxyId GenerateProxyObjectId(JsContext.ObjectInfo objectInfo, bool isFunction = false)
        {
            // Fields and properties are both sent as fields, and their names are not deduplicated.
            var request = new CreateJsProxyObjectRequest {FrameId = Id, IsFunction = isFunction};
            request.Fields.AddRange(objectInfo.Fields.Select(f => f.Name)
                                              .Concat(objectInfo.Properties.Select(p => p.Name)));
            // Methods are sent by name only, so overloads collapse. Add(int) and Add(string) give
            // one entry, "Add".
            request.Methods.AddRange(objectInfo.Methods.Select(m => m.Name).Distinct());
            return Commands.CreateJsProxyObject(request).WaitResult();
        }

        public Point PointToViewport(Point framePoint)
        {
            // The frame point goes out in RPC form and the engine's root view point comes back.
            return Commands.TransformFramePointToRootViewPoint(new PointInFrame
            {
                FrameId = Id, Point = framePoint.ToPointRpc()
            }).WaitResult().ToPoint();
        }

        public void WhenSpellCheckCompleted(SpellCheckCompleted request)
        {
            // Each engine result becomes a SpellCheckingResult of location and length, and the
            // event is raised through the frames service with this frame as its source.
            Frames.OnSpellCheckCompleted(new Browser.Events.SpellCheckCompletedEventArgs(this)
            {
                CheckedText = request.CheckedText,
                Results = request.Result.Select(r => new SpellCheckingResult(r.Location, r.Length)).ToList()
            });
        }

        public InjectCss.Types.Response OnInjectCss(InjectCss.Types.Request request)
        {
            // With no handler, or with an answer whose Injected is false, the engine is told to
            // continue. Only an injected answer sends its stylesheet back.
            var response = injectCssHandler?.Handle(new InjectCssParameters(Browser, this));
            return response != null && response.Injected
                       ? new InjectCss.Types.Response {InjectCss = response.CustomStylesheet}
                       : new InjectCss.Types.Response {Continue = new Empty()};
        }

        public InjectJs.Types.Response OnInjectJs(InjectJs.Types.Request request)
        {
            // A handler, if any, runs before the empty reply is returned. With no handler the
            // reply is the same.
            injectJsHandler?.Handle(new InjectJsParameters(Browser, this));
            return new InjectJs.Types.Response();
        }

        public CanAccessMember.Types.Response OnCanAccessMember(CanAccessMember.Types.Request request)
        {
            // The object comes from the context named in its proxy id, so a switched-out document
            // reports ObjectNotFound.
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            if (objectInfo == null)
            {
                return new CanAccessMember.Types.Response {Cannot = MemberAccessError.ObjectNotFound};
            }

            // Index access is checked as one kind. Named access is checked per member name.
            return request.Member.DescriptionCase == Member.DescriptionOneofCase.Index
                       ? objectInfo.CanAccessIndexedMember()
                       : objectInfo.CanAccessNamedMember(request.Member.Name);
        }

        public GetObjectType.Types.Response OnGetObjectType(GetObjectType.Types.Request request)
        {
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            // An unknown object becomes a JS error. A known one reports the full name of its .NET
            // type.
            return objectInfo == null
                       ? new GetObjectType.Types.Response {Error = JsErrors.NoSuchObject}
                       : new GetObjectType.Types.Response {ObjectType = objectInfo.Type.FullName};
        }

        public InvokeMethod.Types.Response OnInvokeMethod(InvokeMethod.Types.Request request)
        {
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            // The call runs in the context that owns the object, which may not be the current one.
            // A missing object is returned as a JS error value, not thrown.
            var returnValue = objectInfo == null
                                  ? new ReturnValue {JsError = JsErrors.NoSuchObject}
                                  : objectInfo.Context.InvokeMethod(objectInfo, request.MethodName, request.Arg);
            return new InvokeMethod.Types.Response {ReturnValue = returnValue};
        }

        public ReadField.Types.Response OnReadField(ReadField.Types.Request request)
        {
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            if (objectInfo == null)
            {
                return new ReadField.Types.Response {Error = MemberAccessError.ObjectNotFound};
            }

            // An indexed read passes the index, and a named read covers properties and fields
            // alike.
            return request.Field.DescriptionCase == Member.DescriptionOneofCase.Index
                       ? objectInfo.ReadIndexedProperty(request.Field.Index)
                       : objectInfo.ReadNamedPropertyOrField(request.Field.Name);
        }

        public UpdateField.Types.Response OnUpdateField(UpdateField.Types.Request request)
        {
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            if (objectInfo == null)
            {
                return new UpdateField.Types.Response {AccessError = MemberAccessError.ObjectNotFound};
            }

            // Mirrors OnReadField, passing the new value along.
            return request.Field.DescriptionCase == Member.DescriptionOneofCase.Index
                       ? objectInfo.UpdateIndexedProperty(request.Field.Index, request.Value)
                       : objectInfo.UpdateNamedPropertyOrField(request.Field.Name, request.Value);
        }

        public EnumerateMembers.Types.Response OnEnumerateMembers(EnumerateMembers.Types.Request request)
        {
            var response = new EnumerateMembers.Types.Response();
            var objectInfo = GetObjectInfo(request.ObjectProxyId);
            if (objectInfo != null)
            {
                // Names of fields, properties and methods are joined and deduplicated, so an
                // overloaded method is listed once. An unknown object yields an empty list, not an
                // error.
                response.Members.AddRange(objectInfo.Fields.Select(f => f.Name)
                                                    .Concat(objectInfo.Properties.Select(p => p.Name))
                                                    .Concat(objectInfo.Methods.Select(m => m.Name))
                                                    .Distinct()
                                                    .Select(name => new Member {Name = name}));
            }

            return response;
        }

        public FinishFrameLoad.Types.Response OnFinishFrameLoad(FinishFrameLoad.Types.Request request)
        {
            // The load's result comes with the navigation events, in their order.
            return new FinishFrameLoad.Types.Response();
        }

        public SwitchPageContexts.Types.Response OnSwitchPageContexts(SwitchPageContexts.Types.Request request)
        {
            // The id moves to the new context before the old one is disposed, so new work is aimed
            // at the new document.
            currentPageContextId = request.NewContextId;
            // The objects of the old document are gone with it.
            pageContexts.DisposeById(request.OldContextId);
            return new SwitchPageContexts.Types.Response();
        }

        /// <summary>
        /// Both storages and all page contexts are disposed before the base, which owns the
        /// connection callbacks.
        /// </summary>
        protected override void PerformDisposing()
        {
            localStorage.Dispose();
            sessionStorage.Dispose();
            pageContexts.Dispose();
            base.PerformDisposing();
        }

        private JsContext.ObjectInfo GetObjectInfo(JsObjectProxyId id)
        {
            // A proxy id carries its page context id, which picks the context to search. If that
            // context is no longer held, the result is null, and the callbacks above report the
            // object as not found.
            return pageContexts.GetById(id?.PageContextId)?.JsContext.GetObjectInfo(id);
        }
    }
}
