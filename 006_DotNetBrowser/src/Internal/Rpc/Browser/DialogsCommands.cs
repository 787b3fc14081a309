/*
 * Client-side stub for the dialogs RPC service, which the other process calls back into for form
 * reposts, file and folder pickers, saving as PDF, color selection and opening external apps. Each
 * callback property creates its RpcCallback through the shared dispatcher on first read and caches
 * it. When the default target is a BrowserId, the new callback is bound to that browser. Dispose
 * releases the callbacks that were created and then the dispatcher, but only when this object owns
 * the dispatcher.
 */
using System;
using ProtoBuf;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Internal.Rpc.Browser
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.20.1.3369")]
	internal class DialogsCommands: IDialogsCommands, IRpcService, IRpcCommandsStub, IDisposable
	{
		/// <summary>
		/// Every callback stub is created under this service name, and IRpcService.Name reports the
		/// same value.
		/// </summary>
		public const string ServiceName = "platinum.dialog.Dialogs";
		string IRpcService.Name { get { return ServiceName; } }

		/// <summary>
		/// Tells Dispose whether to release the callbacks and the dispatcher. Both public
		/// constructors that take a single argument pass true, so only the two-argument constructor
		/// can leave the dispatcher with its caller.
		/// </summary>
		private readonly bool dispose;

		/// <summary>
		/// Set only by the connection constructor. With the other constructors it stays null, so
		/// callbacks get no TargetId from this class.
		/// </summary>
		public IRpcMessage DefaultTargetId { get; private set; }

		private readonly IRpcCommandsStub dispatch;

		/// <summary>
		/// Creates and owns an RpcCommandsStub bound to ServiceName over the connection. The target
		/// id is stored after the chained constructor returns, which is still before any callback
		/// getter can read it.
		/// </summary>
		public DialogsCommands(DotNetBrowser.Internals.Ipc.Connections.IConnection connection, IRpcMessage defaultTargetId) : this(new DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true) {
			this.DefaultTargetId = defaultTargetId;
		}

		public DialogsCommands(IRpcCommandsStub dispatch) : this(dispatch, true){}

		public DialogsCommands(IRpcCommandsStub dispatch, bool dispose)
		{
			if (dispatch == null) throw new ArgumentNullException("dispatch");
			this.dispatch = dispatch;
			this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// Forwards to the dispatcher, so this object can itself be passed wherever an
		/// IRpcCommandsStub is expected.
		/// </summary>
		Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request)
		{
			return dispatch.CallMethod<TMessage>(serviceName, method, request);
		}

		public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId)
			where TMessage: class, IRpcMessage
		{
			return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
		}

		/// <summary>
		/// callbackMessageType is the outer message type, for example typeof(OpenFile), whose
		/// nested Request and Response classes supply TReq and TResp.
		/// </summary>
		public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType)
			where TId: class, IRpcMessage
			where TReq: class, IRpcMessage, new()
			where TResp: class, IRpcMessage, new()
		{
			return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
		}
		/// <summary>
		/// Stays null until OnBeforeFormRepost is first read, and is null again after an owning
		/// Dispose.
		/// </summary>
		protected RpcCallback<BrowserId, BeforeFormRepost.Request, BeforeFormRepost.Response> _onBeforeFormRepost;

		public virtual IRpcCallback<BrowserId, BeforeFormRepost.Request, BeforeFormRepost.Response> OnBeforeFormRepost {
			get {
				// Lazy creation: the first read builds the stub, and later reads return the same
				// cached instance.
				if (_onBeforeFormRepost == null)
				{
					_onBeforeFormRepost = this.CreateCallbackStub<BrowserId, BeforeFormRepost.Request, BeforeFormRepost.Response>(ServiceName, @"OnBeforeFormRepost", typeof(DotNetBrowser.Internal.Rpc.Browser.BeforeFormRepost));
					// The type test means a DefaultTargetId that is null or of another message
					// type leaves TargetId unset. For example, a BrowserId passed to the
					// connection constructor becomes the target of every callback.
					if (DefaultTargetId is BrowserId) _onBeforeFormRepost.TargetId = DefaultTargetId as BrowserId;
				}
				return _onBeforeFormRepost;}
		}

		protected RpcCallback<BrowserId, OpenFile.Request, OpenFile.Response> _onOpenFile;

		public virtual IRpcCallback<BrowserId, OpenFile.Request, OpenFile.Response> OnOpenFile {
			get {
				// Follows the same lazy, cached pattern as OnBeforeFormRepost, using the method
				// name "OnOpenFile".
				if (_onOpenFile == null)
				{
					_onOpenFile = this.CreateCallbackStub<BrowserId, OpenFile.Request, OpenFile.Response>(ServiceName, @"OnOpenFile", typeof(DotNetBrowser.Internal.Rpc.Browser.OpenFile));
					if (DefaultTargetId is BrowserId) _onOpenFile.TargetId = DefaultTargetId as BrowserId;
				}
				return _onOpenFile;}
		}

		protected RpcCallback<BrowserId, OpenFiles.Request, OpenFiles.Response> _onOpenFiles;

		public virtual IRpcCallback<BrowserId, OpenFiles.Request, OpenFiles.Response> OnOpenFiles {
			get {
				if (_onOpenFiles == null)
				{
					_onOpenFiles = this.CreateCallbackStub<BrowserId, OpenFiles.Request, OpenFiles.Response>(ServiceName, @"OnOpenFiles", typeof(DotNetBrowser.Internal.Rpc.Browser.OpenFiles));
					if (DefaultTargetId is BrowserId) _onOpenFiles.TargetId = DefaultTargetId as BrowserId;
				}
				return _onOpenFiles;}
		}

		protected RpcCallback<BrowserId, OpenFolder.Request, OpenFolder.Response> _onOpenFolder;

		public virtual IRpcCallback<BrowserId, OpenFolder.Request, OpenFolder.Response> OnOpenFolder {
			get {
				if (_onOpenFolder == null)
				{
					_onOpenFolder = this.CreateCallbackStub<BrowserId, OpenFolder.Request, OpenFolder.Response>(ServiceName, @"OnOpenFolder", typeof(DotNetBrowser.Internal.Rpc.Browser.OpenFolder));
					if (DefaultTargetId is BrowserId) _onOpenFolder.TargetId = DefaultTargetId as BrowserId;
				}
				return _onOpenFolder;}
		}

		protected RpcCallback<BrowserId, SaveAsPdf.Request, SaveAsPdf.Response> _onSaveAsPdf;

		public virtual IRpcCallback<BrowserId, SaveAsPdf.Request, SaveAsPdf.Response> OnSaveAsPdf {
			get {
				if (_onSaveAsPdf == null)
				{
					_onSaveAsPdf = this.CreateCallbackStub<BrowserId, SaveAsPdf.Request, SaveAsPdf.Response>(ServiceName, @"OnSaveAsPdf", typeof(DotNetBrowser.Internal.Rpc.Browser.SaveAsPdf));
					if (DefaultTargetId is BrowserId) _onSaveAsPdf.TargetId = DefaultTargetId as BrowserId;
				}
				return _onSaveAsPdf;}
		}

		protected RpcCallback<BrowserId, SelectColor.Request, SelectColor.Response> _onSelectColor;

		public virtual IRpcCallback<BrowserId, SelectColor.Request, SelectColor.Response> OnSelectColor {
			get {
				if (_onSelectColor == null)
				{
					// Uses the same pattern, with SelectColor as the containing message type.
					_onSelectColor = this.CreateCallbackStub<BrowserId, SelectColor.Request, SelectColor.Response>(ServiceName, @"OnSelectColor", typeof(DotNetBrowser.Internal.Rpc.Browser.SelectColor));
					if (DefaultTargetId is BrowserId) _onSelectColor.TargetId = DefaultTargetId as BrowserId;
				}
				return _onSelectColor;}
		}

		protected RpcCallback<BrowserId, OpenExternalApp.Request, OpenExternalApp.Response> _onOpenExternalApp;

		public virtual IRpcCallback<BrowserId, OpenExternalApp.Request, OpenExternalApp.Response> OnOpenExternalApp {
			get {
				if (_onOpenExternalApp == null)
				{
					_onOpenExternalApp = this.CreateCallbackStub<BrowserId, OpenExternalApp.Request, OpenExternalApp.Response>(ServiceName, @"OnOpenExternalApp", typeof(DotNetBrowser.Internal.Rpc.Browser.OpenExternalApp));
					if (DefaultTargetId is BrowserId) _onOpenExternalApp.TargetId = DefaultTargetId as BrowserId;
				}
				return _onOpenExternalApp;}
		}

		public void Dispose()
		{
			// When the dispatcher is not owned, nothing is released here, and the created
			// callbacks are left to the caller as well.
			if (dispose)
			{
				// Only callbacks that were actually created are disposed. Each field is cleared so
				// that a second Dispose does not dispose that callback again.
				_onBeforeFormRepost?.Dispose();
				_onBeforeFormRepost = null;
				_onOpenFile?.Dispose();
				_onOpenFile = null;
				_onOpenFiles?.Dispose();
				_onOpenFiles = null;
				_onOpenFolder?.Dispose();
				_onOpenFolder = null;
				_onSaveAsPdf?.Dispose();
				_onSaveAsPdf = null;
				_onSelectColor?.Dispose();
				_onSelectColor = null;
				_onOpenExternalApp?.Dispose();
				_onOpenExternalApp = null;
				// The dispatcher is disposed last, after every callback that was created through
				// it.
				dispatch.Dispose();
			}
		}
	}
}
