using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Internal.Rpc {
  [global::ProtoBuf.ProtoContract()]
  internal class ClipboardData : global::ProtoBuf.IExtensible, IRpcMessage {
    private bool Equals(ClipboardData other) {
      if (!Equals(Type, other.Type)) return false;
      if (!Equals(Data, other.Data)) return false;
      return true;
    }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ClipboardData) obj);
    }

    public override string ToString() {
      return "ClipboardData{" + $"Type: {Type}; " + $"Data: {Data}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(ClipboardData).GetHashCode();
      if (Type != null) hashCode ^= Type.GetHashCode();
      if (Data != null) hashCode ^= Data.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.ClipboardData";
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"type"), DefaultValue("")]
    internal string Type { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"data")]
    internal byte[] Data { get; set; }

    public static readonly ClipboardData DefaultInstance = new ClipboardData();
  }

  [global::ProtoBuf.ProtoContract()]
  internal class ClipboardDataList : global::ProtoBuf.IExtensible, IRpcMessage {
    private bool Equals(ClipboardDataList other) {
      if (!Equals(EngineId, other.EngineId)) return false;
      if (!Equals(Datas, other.Datas)) return false;
      return true;
    }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ClipboardDataList) obj);
    }

    public override string ToString() {
      return "ClipboardDataList{" + $"EngineId: {EngineId}; " + $"Datas: {string.Join(", ", Datas)}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(ClipboardDataList).GetHashCode();
      if (EngineId != null) hashCode ^= EngineId.GetHashCode();
      if (Datas != null) hashCode ^= Datas.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.ClipboardDataList";

    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"engine_id")]
    internal EngineId EngineId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"data")]
    internal global::System.Collections.Generic.List<ClipboardData> Datas { get; } =
      new global::System.Collections.Generic.List<ClipboardData>();

    public static readonly ClipboardDataList DefaultInstance = new ClipboardDataList();
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
  internal class ClipboardCommands : IClipboardCommands, IRpcService, IRpcCommandsStub, System.IDisposable {
    public const string ServiceName = @"rpc.Clipboard";

    string IRpcService.Name => ServiceName;

    public ClipboardCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }

    public ClipboardCommands(IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) throw new global::System.ArgumentNullException("dispatch");
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request) =>
      dispatch.CallMethod<TMessage>(serviceName, method, request);

    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.ClipboardDataList> Read(
      global::DotNetBrowser.Internal.Rpc.EngineId engineid) {
      return dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.ClipboardDataList>(ServiceName, "Read", engineid);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Write(
      global::DotNetBrowser.Internal.Rpc.ClipboardDataList clipboarddatalist) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Write",
        clipboarddatalist);
    }

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(
      global::DotNetBrowser.Internal.Rpc.EngineId engineid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Clear", engineid);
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
  internal class ClipboardCallbacks : IClipboardCallbacks,
    IRpcCallbacksStub<IClipboardCommands, IClipboardCallbacks>, IRpcCallbacks<IClipboardCallbacks> {
    public IClipboardCallbacks Implementation { get; set; }

    public void Bind(IClipboardCommands commands) { }
  }
}
