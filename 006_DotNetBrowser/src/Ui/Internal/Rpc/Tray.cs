/*
 * Client side of the rpc.Tray service and the messages it exchanges. TrayCommands maps each typed
 * call onto CallMethod of a wrapped IRpcCommandsStub, naming the remote method by string; calls
 * that change state complete with Empty, while the getters take a bare TrayId and reply with a
 * StringValue or BoolValue. Tray clicks come back as events: TrayCommands lazily builds the
 * WhenTrayClicked stub, and TrayCallbacks, once bound, forwards each TrayClicked to its current
 * Implementation. Each message class pairs a TrayId with its payload, and all of them compare and
 * hash field by field.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using ProtoBuf;

namespace DotNetBrowser.Ui.Internal.Rpc {
	/// <summary>
	/// Holds one dispatcher and at most one cached event stub; it owns both only when constructed
	/// with dispose true, which the one-argument constructor passes.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCode("protogen", "3.5.0.6425")]
	internal class TrayCommands : ITrayCommands, IRpcService, IRpcCommandsStub, IDisposable {
		public const string ServiceName = "rpc.Tray";
		private readonly bool dispose;
		private readonly IRpcCommandsStub dispatch;

		string IRpcService.Name { get; } = ServiceName;
		/// <summary>
		/// Nothing here assigns this, so it stays null and WhenTrayClicked is subscribed with a
		/// null default subscription id.
		/// </summary>
		public IRpcMessage DefaultTargetId { get; }

		public TrayCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {
		}
		
		public TrayCommands(IRpcCommandsStub dispatch, bool dispose) {
			if (dispatch == null) throw new ArgumentNullException(nameof(dispatch));
			this.dispatch = dispatch;
			// A null dispatch throws above, so the flag simply takes the dispose argument.
			this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// The forwarding members below add no behaviour; they let TrayCommands be passed wherever
		/// an IRpcCommandsStub is needed.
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
		/// Every call below sends its argument as the request to the method named by the literal
		/// under rpc.Tray; the literal alone selects the remote method.
		/// </summary>
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetImage(TrayImage trayimage) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetImage", trayimage);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetMenu(TrayMenu traymenu) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetMenu", traymenu);
		}
		
		/// <summary>
		/// OpenMenu takes the same TrayMenu message as SetMenu; only the method name sent differs.
		/// </summary>
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> OpenMenu(TrayMenu traymenu) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "OpenMenu", traymenu);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetTitle(TrayTitle traytitle) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetTitle", traytitle);
		}
		
		/// <summary>
		/// The getters send only the TrayId, and the caller receives the StringValue or BoolValue
		/// wrapper itself.
		/// </summary>
		public virtual Task<Google.Protobuf.WellKnownTypes.StringValue> GetTitle(DotNetBrowser.Internal.Rpc.TrayId trayid) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetTitle", trayid);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> SetTooltip(TrayTooltip traytooltip) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetTooltip", traytooltip);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.StringValue> GetTooltip(DotNetBrowser.Internal.Rpc.TrayId trayid) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetTooltip", trayid);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.Empty> Destroy(DotNetBrowser.Internal.Rpc.TrayId trayid) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Destroy", trayid);
		}
		
		public virtual Task<Google.Protobuf.WellKnownTypes.BoolValue> IsDestroyed(DotNetBrowser.Internal.Rpc.TrayId trayid) {
			return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsDestroyed", trayid);
		}
		
		/// <summary>
		/// Null until the first read, and reset to null by an owning Dispose.
		/// </summary>
		protected RpcEvent<TrayClicked> _whenTrayClicked;
		public virtual IRpcEvent<TrayClicked> WhenTrayClicked {
			// On the first read, the stub is requested from dispatch and cached, so every later
			// read, and the Handler set by TrayCallbacks.Bind, works on one instance.
			get { return _whenTrayClicked ?? (_whenTrayClicked = this.CreateEventStub<TrayClicked>(ServiceName, "WhenTrayClicked", DefaultTargetId)); }
		}
		
		/// <summary>
		/// With dispose false this is a no-op: neither the event stub nor the dispatcher is
		/// touched, since both belong to another owner.
		/// </summary>
		public void Dispose() {
			if (dispose) {
				// The event stub goes first, then the dispatcher it was created from.
				_whenTrayClicked?.Dispose(); _whenTrayClicked = null;
				dispatch.Dispose();
			}
		}
	}
	
	
	/// <summary>
	/// Receiving side: Bind attaches WhenTrayClicked as the handler of the commands' event, and
	/// each click is then passed on to Implementation.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCode("protogen", "3.5.0.6425")]
	internal class TrayCallbacks : ITrayCallbacks, IRpcCallbacksStub<ITrayCommands, ITrayCallbacks>, IRpcCallbacks<ITrayCallbacks> {
		public ITrayCallbacks Implementation { get; set; }
		
		public void Bind(ITrayCommands commands) {
			// On a TrayCommands, reading WhenTrayClicked here also creates and caches its event
			// stub.
			commands.WhenTrayClicked.Handler = WhenTrayClicked;
		}
		public void WhenTrayClicked(TrayClicked request) {
			// Implementation is looked up on each click, so it can be swapped at any time; with
			// none set, the click is dropped.
			Implementation?.WhenTrayClicked(request);
		}
	}

	
	/// <summary>
	/// Request for SetImage: a TrayId plus a FilePath that starts empty, matching its DefaultValue,
	/// so protobuf-net sees an unset path and an empty one as the same value.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class TrayImage : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"tray_id")]
		internal DotNetBrowser.Internal.Rpc.TrayId TrayId { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"file_path")]
		[global::System.ComponentModel.DefaultValue("")]
		internal string FilePath { get; set; } = "";
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TrayImage)obj);
		}

		/// <summary>
		/// Fields compare with object.Equals, so a null TrayId equals only another null TrayId, and
		/// a null FilePath differs from an empty one.
		/// </summary>
		private bool Equals(TrayImage other) {
			if (!object.Equals(this.TrayId, other.TrayId)) return false;
			if (!object.Equals(this.FilePath, other.FilePath)) return false;
			return true;
		}

		public override string ToString() {
			return "TrayImage{TrayId: " + this.TrayId + "; FilePath: " + this.FilePath + "; }";
		}

		public override int GetHashCode() {
			// Each null field is skipped, so an instance with both fields null hashes to
			// typeof(TrayImage).GetHashCode() alone.
			int result = typeof(TrayImage).GetHashCode();
			if (this.TrayId != null) {
				result ^= this.TrayId.GetHashCode();
			}
			if (this.FilePath != null) {
				result ^= this.FilePath.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.TrayImage";
		public TrayImage() {}
		public static readonly TrayImage DefaultInstance = new TrayImage();
	}

	/// <summary>
	/// Request for both SetMenu and OpenMenu: a TrayId plus a MenuItems message, either of which
	/// may be null.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class TrayMenu : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"tray_id")]
		internal DotNetBrowser.Internal.Rpc.TrayId TrayId { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"menu")]
		internal DotNetBrowser.Menu.Internal.Rpc.MenuItems Menu { get; set; }
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TrayMenu)obj);
		}

		private bool Equals(TrayMenu other) {
			if (!object.Equals(this.TrayId, other.TrayId)) return false;
			// Menu equality defers to the MenuItems' own Equals through object.Equals.
			if (!object.Equals(this.Menu, other.Menu)) return false;
			return true;
		}

		public override string ToString() {
			return "TrayMenu{TrayId: " + this.TrayId + "; Menu: " + this.Menu + "; }";
		}

		public override int GetHashCode() {
			int result = typeof(TrayMenu).GetHashCode();
			if (this.TrayId != null) {
				result ^= this.TrayId.GetHashCode();
			}
			if (this.Menu != null) {
				result ^= this.Menu.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.TrayMenu";
		public TrayMenu() {}
		public static readonly TrayMenu DefaultInstance = new TrayMenu();
	}

	/// <summary>
	/// Request for SetTooltip; GetTooltip returns the text in a StringValue rather than in this
	/// message.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class TrayTooltip : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"tray_id")]
		internal DotNetBrowser.Internal.Rpc.TrayId TrayId { get; set; }
		
		/// <summary>
		/// This has the same empty-string default as TrayImage.FilePath; a caller can still assign
		/// null, which ToString prints as nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"text")]
		[global::System.ComponentModel.DefaultValue("")]
		internal string Text { get; set; } = "";
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TrayTooltip)obj);
		}

		private bool Equals(TrayTooltip other) {
			if (!object.Equals(this.TrayId, other.TrayId)) return false;
			if (!object.Equals(this.Text, other.Text)) return false;
			return true;
		}

		public override string ToString() {
			return "TrayTooltip{TrayId: " + this.TrayId + "; Text: " + this.Text + "; }";
		}

		public override int GetHashCode() {
			int result = typeof(TrayTooltip).GetHashCode();
			if (this.TrayId != null) {
				result ^= this.TrayId.GetHashCode();
			}
			if (this.Text != null) {
				result ^= this.Text.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.TrayTooltip";
		public TrayTooltip() {}
		public static readonly TrayTooltip DefaultInstance = new TrayTooltip();
	}

	/// <summary>
	/// Request for SetTitle; its string field is named Value, and the GetTitle reply carries it
	/// back as a StringValue.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class TrayTitle : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"tray_id")]
		internal DotNetBrowser.Internal.Rpc.TrayId TrayId { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"value")]
		[global::System.ComponentModel.DefaultValue("")]
		internal string Value { get; set; } = "";
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TrayTitle)obj);
		}

		private bool Equals(TrayTitle other) {
			if (!object.Equals(this.TrayId, other.TrayId)) return false;
			if (!object.Equals(this.Value, other.Value)) return false;
			return true;
		}

		public override string ToString() {
			return "TrayTitle{TrayId: " + this.TrayId + "; Value: " + this.Value + "; }";
		}

		public override int GetHashCode() {
			int result = typeof(TrayTitle).GetHashCode();
			if (this.TrayId != null) {
				result ^= this.TrayId.GetHashCode();
			}
			if (this.Value != null) {
				result ^= this.Value.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.TrayTitle";
		public TrayTitle() {}
		public static readonly TrayTitle DefaultInstance = new TrayTitle();
	}

	/// <summary>
	/// Event payload of WhenTrayClicked: a TrayId, KeyModifiers and a MouseButton, the only message
	/// here with three fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	internal class TrayClicked : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"tray_id")]
		internal DotNetBrowser.Internal.Rpc.TrayId TrayId { get; set; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"key_modifiers")]
		internal KeyModifiers KeyModifiers { get; set; }
		
		[global::ProtoBuf.ProtoMember(3, Name=@"mouse_button")]
		internal MouseButton MouseButton { get; set; }
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((TrayClicked)obj);
		}

		/// <summary>
		/// All three fields must match, so a click with the same tray and button but different
		/// modifiers is a different message.
		/// </summary>
		private bool Equals(TrayClicked other) {
			if (!object.Equals(this.TrayId, other.TrayId)) return false;
			if (!object.Equals(this.KeyModifiers, other.KeyModifiers)) return false;
			if (!object.Equals(this.MouseButton, other.MouseButton)) return false;
			return true;
		}

		public override string ToString() {
			return "TrayClicked{TrayId: " + this.TrayId + "; KeyModifiers: " + this.KeyModifiers + "; MouseButton: " + this.MouseButton + "; }";
		}

		public override int GetHashCode() {
			// TrayId and KeyModifiers are skipped when null, while MouseButton is hashed
			// unconditionally through a local.
			int result = typeof(TrayClicked).GetHashCode();
			if (this.TrayId != null) {
				result ^= this.TrayId.GetHashCode();
			}
			if (this.KeyModifiers != null) {
				result ^= this.KeyModifiers.GetHashCode();
			}
			{
			var val = this.MouseButton;
				result ^= val.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.TrayClicked";
		public TrayClicked() {}
		public static readonly TrayClicked DefaultInstance = new TrayClicked();
	}
}
