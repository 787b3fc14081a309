/*
 * Defines a protobuf-net message for a callback-style RPC addressed to a FrameId, with nested
 * Request and Response types. The outer message carries a Target plus at most one of three stage
 * members (Subscribe, request, response). All three share one union, so assigning any of them
 * discards whichever was stored before. The Request carries an object proxy id and a method name,
 * and the Response carries either an Empty or a JsError. The explicit IRpcCallbackMessage members
 * forward to the same properties, so generic RPC code and direct callers see the same one-of
 * behavior.
 */
#pragma warning disable 1591, 0612, 3021

namespace DotNetBrowser.Frame.Internal.Rpc {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute()]
  internal class HasMethod : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage, DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, HasMethod.Request, HasMethod.Response> {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    /// <summary>
    /// Holds unknown-field extension data, which the extension object can create when it is first
    /// needed. Equals, GetHashCode and ToString ignore it, so two messages that differ only in
    /// unknown fields compare equal.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>Field number for the "target" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"target")]
    internal DotNetBrowser.Internal.Rpc.FrameId Target { get; set; }

    /// <summary>Field number for the "subscribe" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"subscribe")]
    internal bool Subscribe {
      // Reads the shared union only when it holds field 2 and returns false otherwise, so "never
      // set" and "set to false" look the same here. ShouldSerializeSubscribe still tells the two
      // apart.
      get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : false; }
      // Assigning any value, false included, selects field 2 and drops a stored request or
      // response.
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize* methods to decide whether to write a member, so only the
    /// stage member currently held in the union is emitted.
    /// </summary>
    internal bool ShouldSerializeSubscribe() { return __pbn__stage.Is(2); }
    /// <summary>
    /// Clears the union only when it currently holds field 2; a stored request or response is left
    /// in place.
    /// </summary>
    internal void ResetSubscribe() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2); }

    /// <summary>Field number for the "request" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(3)]
    internal HasMethod.Request request {
      // Returns null unless the union currently holds field 3. Setting it replaces a stored
      // Subscribe or response.
      get { return __pbn__stage.Is(3) ? (HasMethod.Request) __pbn__stage.Object : null; }
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, (object) value); }
    }
    internal bool ShouldSerializerequest() { return __pbn__stage.Is(3); }
    internal void Resetrequest() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3); }

    /// <summary>Field number for the "response" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(4)]
    internal HasMethod.Response response {
      // Returns null unless the union holds field 4. Setting it replaces a stored Subscribe or
      // request, so a reply message cannot also carry a request.
      get { return __pbn__stage.Is(4) ? (HasMethod.Response) __pbn__stage.Object : null; }
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, (object) value); }
    }
    internal bool ShouldSerializeresponse() { return __pbn__stage.Is(4); }
    internal void Resetresponse() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4); }
    /// <summary>
    /// Single backing store for fields 2, 3 and 4. The 32-bit variant keeps the bool in its value
    /// slot and the request or response in its object slot.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    if (ReferenceEquals(this, obj)) {
      return true;
    }
    // The exact-type check means an instance of a derived type never equals an instance of this
    // type, even with identical fields.
    return this.GetType() == obj.GetType() && Equals((HasMethod) obj);
  }
  /// <summary>
  /// Compares through the getters, so members not selected in the union read as false or null. A
  /// message whose stage holds Subscribe = false therefore equals one with an empty stage when both
  /// Targets match.
  /// </summary>
  private bool Equals(HasMethod other) {
    if (!object.Equals(Target, other.Target)) {
      return false;
    }
    if (!object.Equals(Subscribe, other.Subscribe)) {
      return false;
    }
    if (!object.Equals(request, other.request)) {
      return false;
    }
    if (!object.Equals(response, other.response)) {
      return false;
    }
    return true;
  }
  public override string ToString() {
    return "HasMethod{" +
      "Target: " + Target
      + "; Subscribe: " + Subscribe
      + "; request: " + request
      + "; response: " + response
      + "; }";
  }
  /// <summary>
  /// XORs the type hash with the hash of each non-null member. Subscribe adds true.GetHashCode() =
  /// 1 or false.GetHashCode() = 0, so a false flag leaves the result unchanged.
  /// </summary>
  public override int GetHashCode() {
    int result = GetType().GetHashCode();
    if (Target != null) {
      result ^= Target.GetHashCode();
    }
    result ^= Subscribe.GetHashCode();
    if (request != null) {
      result ^= request.GetHashCode();
    }
    if (response != null) {
      result ^= response.GetHashCode();
    }
    return result;
  }
  /// <summary>
  /// Fixed dotted name, identical for every instance of this type.
  /// </summary>
  public string FullName {
    get { return "tordetix.browsercore.frame.HasMethod"; }
  }
    /// <summary>
    /// Request payload: a proxy id and a method name. MethodName starts as "" and carries
    /// DefaultValue(""), so protobuf-net does not write an empty name, and a message without the
    /// field reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class Request : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
      private global::ProtoBuf.IExtension __pbn__extensionData;

      /// <summary>Field number for the "object_proxy_id" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"object_proxy_id")]
      internal DotNetBrowser.Internal.Rpc.JsObjectProxyId ObjectProxyId { get; set; }

      /// <summary>Field number for the "method_name" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"method_name")]
      [global::System.ComponentModel.DefaultValue("")]
      internal string MethodName { get; set; } = "";
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      return this.GetType() == obj.GetType() && Equals((HasMethod.Request) obj);
    }
    /// <summary>
    /// Uses object.Equals, so a null ObjectProxyId on both sides counts as equal. The string
    /// compare is ordinal.
    /// </summary>
    private bool Equals(HasMethod.Request other) {
      if (!object.Equals(ObjectProxyId, other.ObjectProxyId)) {
        return false;
      }
      if (!object.Equals(MethodName, other.MethodName)) {
        return false;
      }
      return true;
    }
    public override string ToString() {
      return "Request{" +
        "ObjectProxyId: " + ObjectProxyId
        + "; MethodName: " + MethodName
        + "; }";
    }
    /// <summary>
    /// The null checks allow MethodName to be assigned null without GetHashCode throwing. A fresh
    /// instance hashes the empty string.
    /// </summary>
    public override int GetHashCode() {
      int result = GetType().GetHashCode();
      if (ObjectProxyId != null) {
        result ^= ObjectProxyId.GetHashCode();
      }
      if (MethodName != null) {
        result ^= MethodName.GetHashCode();
      }
      return result;
    }
    public string FullName {
      get { return "tordetix.browsercore.frame.Request"; }
    }
    /// <summary>
    /// Shared static instance with ObjectProxyId null and MethodName "".
    /// </summary>
    public static readonly HasMethod.Request DefaultInstance = new HasMethod.Request();

    }

    /// <summary>
    /// Reply payload: Has (an Empty) and Error share one union, so at most one is set, and a newly
    /// built Response has neither.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class Response : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
      private global::ProtoBuf.IExtension __pbn__extensionData;
      private global::ProtoBuf.DiscriminatedUnionObject __pbn__value;

      /// <summary>Field number for the "has" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"has")]
      internal Google.Protobuf.WellKnownTypes.Empty Has {
        // Returns null unless the union holds field 1. Assigning Has replaces a stored Error.
        get { return __pbn__value.Is(1) ? (Google.Protobuf.WellKnownTypes.Empty) __pbn__value.Object : null; }
        set { __pbn__value = new global::ProtoBuf.DiscriminatedUnionObject(1, value); }
      }
      internal bool ShouldSerializeHas() { return __pbn__value.Is(1); }
      internal void ResetHas() { global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__value, 1); }

      /// <summary>Field number for the "error" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"error")]
      internal DotNetBrowser.Js.Internal.Rpc.JsError Error {
        // Returns null unless the union holds field 2. Assigning Error replaces a stored Has.
        get { return __pbn__value.Is(2) ? (DotNetBrowser.Js.Internal.Rpc.JsError) __pbn__value.Object : null; }
        set { __pbn__value = new global::ProtoBuf.DiscriminatedUnionObject(2, value); }
      }
      internal bool ShouldSerializeError() { return __pbn__value.Is(2); }
      internal void ResetError() { global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__value, 2); }
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      return this.GetType() == obj.GetType() && Equals((HasMethod.Response) obj);
    }
    /// <summary>
    /// Because at most one getter is non-null, two responses are equal only when they hold the same
    /// branch and their payloads compare equal.
    /// </summary>
    private bool Equals(HasMethod.Response other) {
      if (!object.Equals(Has, other.Has)) {
        return false;
      }
      if (!object.Equals(Error, other.Error)) {
        return false;
      }
      return true;
    }
    public override string ToString() {
      return "Response{" +
        "Has: " + Has
        + "; Error: " + Error
        + "; }";
    }
    public override int GetHashCode() {
      int result = GetType().GetHashCode();
      if (Has != null) {
        result ^= Has.GetHashCode();
      }
      if (Error != null) {
        result ^= Error.GetHashCode();
      }
      return result;
    }
    public string FullName {
      get { return "tordetix.browsercore.frame.Response"; }
    }
    public static readonly HasMethod.Response DefaultInstance = new HasMethod.Response();

    }
    /// <summary>
    /// Explicit interface members forward to the properties above, so union rules hold through the
    /// interface too. For example, setting Request there clears Subscribe and Response.
    /// </summary>
    DotNetBrowser.Internal.Rpc.FrameId DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, HasMethod.Request, HasMethod.Response>.Target {
      get {  return Target; }
      set { Target = value; }
    }
    bool DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, HasMethod.Request, HasMethod.Response>.Subscribe {
      get { return Subscribe; }
      set { Subscribe = value; }
    }
    HasMethod.Request DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, HasMethod.Request, HasMethod.Response>.Request {
      get { return request; }
      set { request = value; }
    }
    HasMethod.Response DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, HasMethod.Request, HasMethod.Response>.Response {
      get { return response; }
      set { response = value; }
    }
  /// <summary>
  /// Shared static instance with no Target and an empty stage.
  /// </summary>
  public static readonly HasMethod DefaultInstance = new HasMethod();

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
