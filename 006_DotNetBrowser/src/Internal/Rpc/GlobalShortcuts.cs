/*
 * Client side of the rpc.GlobalShortcuts service, plus two of its message types.
 * GlobalShortcutsCommands turns each typed call into a CallMethod on a wrapped IRpcCommandsStub,
 * naming the service and method by string, and lazily builds one event stub for WhenShortcutUsed.
 * GlobalShortcutsCallbacks hooks that event: Bind points the stub's Handler at its own method,
 * which then forwards each ShortcutUsed to whatever Implementation is set at that moment.
 * SuspendValue and Shortcut are protobuf-net messages with field-wise equality and hashing.
 */
using System;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCode("protogen", "3.5.0.6425")]
	internal class GlobalShortcutsCommands : IGlobalShortcutsCommands, IRpcService, IRpcCommandsStub, IDisposable {
		public const string ServiceName = "rpc.GlobalShortcuts";
		/// <summary>
		/// When true, Dispose tears down the cached event stub and the wrapped dispatcher; when
		/// false, Dispose does nothing at all.
		/// </summary>
		private readonly bool dispose;
		private readonly IRpcCommandsStub dispatch;

		string IRpcService.Name { get; } = ServiceName;
		/// <summary>
		/// No shown constructor assigns this, so it stays null and the event stub is created with a
		/// null default subscription id.
		/// </summary>
		public IRpcMessage DefaultTargetId { get; }

		public GlobalShortcutsCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {
		}
		
		public GlobalShortcutsCommands(IRpcCommandsStub dispatch, bool dispose) {
			if (dispatch == null) throw new ArgumentNullException(nameof(dispatch));
			this.dispatch = dispatch;
			// A null dispatch has already thrown, so the flag ends up equal to the dispose
			// argument; the one-argument constructor passes true.
			this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// These three stub members only forward to dispatch, which lets this class be passed
		/// wherever an IRpcCommandsStub is expected.
		/// </summary>
		Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request) {
			return dispatch.CallMethod<TMessage>(serviceName, method, request);
		}
		public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage {
			return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
		}
		public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType) where TId : class, IRpcMessage where TReq : class, IRpcMessage, new() where TResp : class, IRpcMessage, new() {
			return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
		}

		/// <summary>
		/// Each call sends its argument as the request to the method named by the string literal
		/// under ServiceName and completes with the reply type given as the type argument; that
		/// literal alone selects the remote method.
		/// </summary>
		public virtual Task<Google.Protobuf.WellKnownTypes.BoolValue> Register(Shortcut shortcut) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "Register", shortcut);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Unregister(Shortcut shortcut) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Unregister", shortcut);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetSuspended(Google.Protobuf.WellKnownTypes.BoolValue boolvalue) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetSuspended", boolvalue);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.BoolValue> IsSuspended(EngineId engineid) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsSuspended", engineid);
		}
		
		/// <summary>
		/// Cached stub: null until WhenShortcutUsed is first read, and null again after an owning
		/// Dispose.
		/// </summary>
		protected RpcEvent<ShortcutUsed> _whenShortcutUsed;
		public virtual IRpcEvent<ShortcutUsed> WhenShortcutUsed {
			// The first read creates the stub through CreateEventStub, which forwards to dispatch;
			// later reads return the same instance, so a Handler set on it stays in place.
			get { return _whenShortcutUsed ?? (_whenShortcutUsed = this.CreateEventStub<ShortcutUsed>(ServiceName, "WhenShortcutUsed", DefaultTargetId)); }
		}
		
		public void Dispose() {
			if (dispose) {
				// The event stub is disposed before the dispatcher it was created from.
				_whenShortcutUsed?.Dispose(); _whenShortcutUsed = null;
				dispatch.Dispose();
			}
		}
	}
	
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCode("protogen", "3.5.0.6425")]
	internal class GlobalShortcutsCallbacks : IGlobalShortcutsCallbacks, IRpcCallbacksStub<IGlobalShortcutsCommands, IGlobalShortcutsCallbacks>, IRpcCallbacks<IGlobalShortcutsCallbacks> {
		public IGlobalShortcutsCallbacks Implementation { get; set; }
		
		/// <summary>
		/// Until Bind runs, nothing routes ShortcutUsed events to this object.
		/// </summary>
		public void Bind(IGlobalShortcutsCommands commands) {
			commands.WhenShortcutUsed.Handler = WhenShortcutUsed;
		}
		public void WhenShortcutUsed(ShortcutUsed request) {
			// Implementation is read on every event, so it may be set before or after Bind; while
			// it is null, events are silently dropped.
			Implementation?.WhenShortcutUsed(request);
		}
	}

	
	/// <summary>
	/// Suspended is a plain bool, so false and unset compare equal, and it is always mixed into the
	/// hash.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class SuspendValue : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"engine_id")]
		internal EngineId EngineId { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"suspended")]
		internal bool Suspended { get; set; }
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((SuspendValue)obj);
		}

		private bool Equals(SuspendValue other) {
			if (!object.Equals(this.EngineId, other.EngineId)) return false;
			if (!object.Equals(this.Suspended, other.Suspended)) return false;
			return true;
		}

		public override string ToString() {
			return "SuspendValue{EngineId: " + this.EngineId + "; Suspended: " + this.Suspended + "; }";
		}

		public override int GetHashCode() {
			// The hash starts from the type's own hash and XORs in each non-null field, so equal
			// instances, having equal fields, get equal hashes.
			int result = typeof(SuspendValue).GetHashCode();
			if (this.EngineId != null) {
				result ^= this.EngineId.GetHashCode();
			}
			{
			var val = this.Suspended;
				result ^= val.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.SuspendValue";
		public SuspendValue() {}
		public static readonly SuspendValue DefaultInstance = new SuspendValue();
	}

	/// <summary>
	/// Request type for Register and Unregister; two Shortcuts are equal only when both Key and
	/// Modifiers match by object.Equals.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class Shortcut : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"key")]
		internal DotNetBrowser.Ui.Internal.Rpc.KeyCode Key { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"modifiers")]
		internal DotNetBrowser.Ui.Internal.Rpc.KeyModifiers Modifiers { get; set; }
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((Shortcut)obj);
		}

		private bool Equals(Shortcut other) {
			if (!object.Equals(this.Key, other.Key)) return false;
			if (!object.Equals(this.Modifiers, other.Modifiers)) return false;
			return true;
		}

		public override string ToString() {
			return "Shortcut{Key: " + this.Key + "; Modifiers: " + this.Modifiers + "; }";
		}

		public override int GetHashCode() {
			int result = typeof(Shortcut).GetHashCode();
			{
			// Key is hashed with no null check, while Modifiers, below, is checked for null first.
			var val = this.Key;
				result ^= val.GetHashCode();
			}
			if (this.Modifiers != null) {
				result ^= this.Modifiers.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.Shortcut";
		public Shortcut() {}
		public static readonly Shortcut DefaultInstance = new Shortcut();
	}
}
