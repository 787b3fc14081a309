using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc {
  [global::ProtoBuf.ProtoContract()]
  internal class OpenRequest : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    private global::ProtoBuf.DiscriminatedUnionObject __pbn__target;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"engine_id")]
    internal EngineId EngineId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"url"), DefaultValue("")]
    internal string Url {
      get { return __pbn__target.Is(2) ? (string) __pbn__target.Object : ""; }
      set { __pbn__target = new global::ProtoBuf.DiscriminatedUnionObject(2, value); }
    }

    internal bool ShouldSerializeUrl() => __pbn__target.Is(2);
    internal void ResetUrl() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__target, 2);

    [global::ProtoBuf.ProtoMember(3, Name = @"email"), DefaultValue("")]
    internal string Email {
      get { return __pbn__target.Is(3) ? (string) __pbn__target.Object : ""; }
      set { __pbn__target = new global::ProtoBuf.DiscriminatedUnionObject(3, value); }
    }

    internal bool ShouldSerializeEmail() => __pbn__target.Is(3);
    internal void ResetEmail() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__target, 3);

    [global::ProtoBuf.ProtoMember(4, Name = @"path_to_show"), DefaultValue("")]
    internal string PathToShow {
      get { return __pbn__target.Is(4) ? (string) __pbn__target.Object : ""; }
      set { __pbn__target = new global::ProtoBuf.DiscriminatedUnionObject(4, value); }
    }

    internal bool ShouldSerializePathToShow() => __pbn__target.Is(4);
    internal void ResetPathToShow() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__target, 4);

    [global::ProtoBuf.ProtoMember(5, Name = @"path_to_open"), DefaultValue("")]
    internal string PathToOpen {
      get { return __pbn__target.Is(5) ? (string) __pbn__target.Object : ""; }
      set { __pbn__target = new global::ProtoBuf.DiscriminatedUnionObject(5, value); }
    }

    internal bool ShouldSerializePathToOpen() => __pbn__target.Is(5);
    internal void ResetPathToOpen() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__target, 5);

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((OpenRequest) obj);
    }

    private bool Equals(OpenRequest other) {
      if (!Equals(EngineId, other.EngineId)) return false;
      if (!Equals(Url, other.Url)) return false;
      if (!Equals(Email, other.Email)) return false;
      if (!Equals(PathToShow, other.PathToShow)) return false;
      if (!Equals(PathToOpen, other.PathToOpen)) return false;
      return true;
    }

    public override string ToString() {
      return "OpenRequest{" + $"EngineId: {EngineId}; " + $"Url: {Url}; " + $"Email: {Email}; " + $"PathToShow: {PathToShow}; " + $"PathToOpen: {PathToOpen}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(OpenRequest).GetHashCode();
      if (EngineId != null) hashCode ^= EngineId.GetHashCode();
      if (Url != null) hashCode ^= Url.GetHashCode();
      if (Email != null) hashCode ^= Email.GetHashCode();
      if (PathToShow != null) hashCode ^= PathToShow.GetHashCode();
      if (PathToOpen != null) hashCode ^= PathToOpen.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.OpenRequest";

    public static readonly OpenRequest DefaultInstance = new OpenRequest();
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
  internal class DesktopCommands : IDesktopCommands, IRpcService, IRpcCommandsStub, System.IDisposable {
    public const string ServiceName = @"rpc.Desktop";

    string IRpcService.Name => ServiceName;

    public DesktopCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }

    public DesktopCommands(IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) throw new global::System.ArgumentNullException("dispatch");
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request) =>
      dispatch.CallMethod<TMessage>(serviceName, method, request);

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Open(
      global::DotNetBrowser.Internal.Rpc.OpenRequest openrequest) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Open", openrequest);
    }

    public IRpcMessage DefaultTargetId { get; }

    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method,
      IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage =>
      dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method,
      System.Type callbackMessageType) where TId : class, IRpcMessage where TReq : class, IRpcMessage, new()
      where TResp : class, IRpcMessage, new() =>
      dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);

    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;

    public void Dispose() {
      if (dispose) dispatch.Dispose();
    }
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
  internal class DesktopCallbacks : IDesktopCallbacks,
    IRpcCallbacksStub<IDesktopCommands, IDesktopCallbacks>, IRpcCallbacks<IDesktopCallbacks> {
    public IDesktopCallbacks Implementation { get; set; }

    public void Bind(IDesktopCommands commands) { }
  }

  [global::ProtoBuf.ProtoContract()]
  internal class ShortcutUsed : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"engine_id")]
    internal EngineId EngineId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"shortcut")]
    internal Shortcut Shortcut { get; set; }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ShortcutUsed) obj);
    }

    private bool Equals(ShortcutUsed other) {
      if (!Equals(EngineId, other.EngineId)) return false;
      if (!Equals(Shortcut, other.Shortcut)) return false;
      return true;
    }

    public override string ToString() {
      return "ShortcutUsed{" + $"EngineId: {EngineId}; " + $"Shortcut: {Shortcut}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(ShortcutUsed).GetHashCode();
      if (EngineId != null) hashCode ^= EngineId.GetHashCode();
      if (Shortcut != null) hashCode ^= Shortcut.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.ShortcutUsed";

    public static readonly ShortcutUsed DefaultInstance = new ShortcutUsed();
  }
}
