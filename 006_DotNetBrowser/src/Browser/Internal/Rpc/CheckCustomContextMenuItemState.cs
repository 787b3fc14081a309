/*
 * Defines a protobuf-net message that pairs a browser target with exactly one of three stages: a
 * subscribe flag, a request carrying a custom context menu item id, or a response carrying an
 * enabled flag. The three stages share one discriminated-union field, so each setter replaces
 * whatever stage was stored before, and getters for inactive stages return false or null.
 * Equality, hashing and ToString cover the target and all three stage properties. The
 * IRpcCallbackMessage members are implemented explicitly and forward to the same properties, so
 * interface callers read and write the same union.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc {

  [global::ProtoBuf.ProtoContract()]
  internal class CheckCustomContextMenuItemState : global::ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<BrowserId, CheckCustomContextMenuItemState.Request, CheckCustomContextMenuItemState.Response> {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"target")]
    internal BrowserId Target { get; set; }

    /// <summary>
    /// Holds field 2, 3 or 4 under a single discriminator. After Subscribe = true and then request
    /// = x, Subscribe reads false again because the union now records field 3.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;

    [global::ProtoBuf.ProtoMember(2, Name = @"subscribe")]
    internal bool Subscribe {
      get {
        // Is(2) tests which field the union records, not the stored value, so a response stage
        // makes this return false.
        if(__pbn__stage.Is(2)){
          return this.__pbn__stage.Boolean;
        }

        return false;
      }
      // Assigning false still records field 2, so ShouldSerializeSubscribe then returns true and
      // an explicit false is written.
      set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value )
      ;
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize* to decide whether to emit a member, so only the active
    /// stage goes on the wire.
    /// </summary>
    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
    /// <summary>
    /// Clears the union only when it currently records field 2, leaving an active request or
    /// response untouched.
    /// </summary>
    internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

    [global::ProtoBuf.ProtoMember(3)]
    internal CheckCustomContextMenuItemState.Request request {
      get {
        if(__pbn__stage.Is(3)){
          return (CheckCustomContextMenuItemState.Request)(CheckCustomContextMenuItemState.Request)__pbn__stage.Object;
        }

        return null;
      }
      // Assigning null still records field 3 with a null object, which displaces any subscribe or
      // response stage.
      set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, (object) value );
    }
    internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
    internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

    [global::ProtoBuf.ProtoMember(4)]
    internal CheckCustomContextMenuItemState.Response response {
      get {
        if(__pbn__stage.Is(4)){
          return (CheckCustomContextMenuItemState.Response)(CheckCustomContextMenuItemState.Response)__pbn__stage.Object;
        }

        return null;
      }
      set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, (object) value );
    }
    internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
    internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

    [global::ProtoBuf.ProtoContract()]
    internal class Request : global::ProtoBuf.IExtensible, IRpcMessage {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMember(1, Name = @"custom_context_menu_item_id")]
      internal int CustomContextMenuItemId { get; set; }

    /// <summary>
    /// Requires the exact runtime type, so a subclass instance never equals a Request.
    /// </summary>
    public override bool Equals(Object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((Request) obj);
    }

    private bool Equals(Request other) {
      // Boxes both ints, so this is plain value equality on the item id.
      if (!object.Equals(CustomContextMenuItemId, other.CustomContextMenuItemId)) return false;
      return true;
    }

    public override String ToString() {
      return $@"Request{{CustomContextMenuItemId: {CustomContextMenuItemId}; }}";
    }

    

    public override Int32 GetHashCode() {
      // Starts from the type's hash and mixes in the id only when it is non-zero, so an id of 0
      // hashes the same as DefaultInstance.
      var hash = typeof(Request).GetHashCode();
      if(CustomContextMenuItemId != default(int)) hash ^= CustomContextMenuItemId.GetHashCode();
      return hash;
    }

    public string FullMessageName => @"rpc.Request";

    /// <summary>
    /// Shared instance whose id is 0.
    /// </summary>
    public static readonly CheckCustomContextMenuItemState.Request DefaultInstance = new CheckCustomContextMenuItemState.Request();
  }
    
    [global::ProtoBuf.ProtoContract()]
    internal class Response : global::ProtoBuf.IExtensible, IRpcMessage {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMember(1, Name = @"enabled")]
      internal bool Enabled { get; set; }

    public override bool Equals(Object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((Response) obj);
    }

    private bool Equals(Response other) {
      // Compares boxed bools by value.
      if (!object.Equals(Enabled, other.Enabled)) return false;
      return true;
    }

    public override String ToString() {
      return $@"Response{{Enabled: {Enabled}; }}";
    }

    
    public override Int32 GetHashCode() {
      // With Enabled false the hash stays the bare type hash; with true it is that hash XOR
      // true.GetHashCode().
      var hash = typeof(Response).GetHashCode();
      if(Enabled != default(bool)) hash ^= Enabled.GetHashCode();
      return hash;
    }

    public string FullMessageName => @"rpc.Response";

    public static readonly CheckCustomContextMenuItemState.Response DefaultInstance = new CheckCustomContextMenuItemState.Response();
  }
  

    public override bool Equals(Object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((CheckCustomContextMenuItemState) obj);
    }

    /// <summary>
    /// object.Equals returns true when both sides are null and otherwise delegates to the nested
    /// Equals, so two inactive request stages compare equal.
    /// </summary>
    private bool Equals(CheckCustomContextMenuItemState other) {
      if (!object.Equals(Target, other.Target)) return false;
      if (!object.Equals(Subscribe, other.Subscribe)) return false;
      if (!object.Equals(request, other.request)) return false;
      if (!object.Equals(response, other.response)) return false;
      return true;
    }

    public override String ToString() {
      return $@"CheckCustomContextMenuItemState{{Target: {Target}; Subscribe: {Subscribe}; request: {request}; response: {response}; }}";
    }

    
    public override Int32 GetHashCode() {
      var hash = typeof(CheckCustomContextMenuItemState).GetHashCode();
      // Since the stages share one union, at most one of the three stage terms below can be
      // non-default at a time; an active Subscribe of false adds nothing.
      if(Target != default(BrowserId)) hash ^= Target.GetHashCode();
      if(Subscribe != default(bool)) hash ^= Subscribe.GetHashCode();
      if(request != default(CheckCustomContextMenuItemState.Request)) hash ^= request.GetHashCode();
      if(response != default(CheckCustomContextMenuItemState.Response)) hash ^= response.GetHashCode();
      return hash;
    }

    public string FullMessageName => @"rpc.CheckCustomContextMenuItemState";

    /// <summary>
    /// Explicit implementations route interface access through the internal properties, so
    /// interface writes also overwrite the shared stage union.
    /// </summary>
    BrowserId IRpcCallbackMessage<BrowserId, CheckCustomContextMenuItemState.Request, CheckCustomContextMenuItemState.Response>.Target {
      get => Target;
      set => Target = value;
    }
    bool IRpcCallbackMessage<BrowserId, CheckCustomContextMenuItemState.Request, CheckCustomContextMenuItemState.Response>.Subscribe {
      get => Subscribe;
      set => Subscribe = value;
    }
    CheckCustomContextMenuItemState.Request IRpcCallbackMessage<BrowserId, CheckCustomContextMenuItemState.Request, CheckCustomContextMenuItemState.Response>.Request {
      get => request;
      set => request = value;
    }
    CheckCustomContextMenuItemState.Response IRpcCallbackMessage<BrowserId, CheckCustomContextMenuItemState.Request, CheckCustomContextMenuItemState.Response>.Response {
      get => response;
      set => response = value;
    }

    /// <summary>
    /// Shared empty message with no target and no active stage.
    /// </summary>
    public static readonly CheckCustomContextMenuItemState DefaultInstance = new CheckCustomContextMenuItemState();
  }
}
