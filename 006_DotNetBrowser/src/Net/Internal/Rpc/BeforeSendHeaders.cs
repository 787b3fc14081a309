/*
 * Defines a protobuf-net callback message addressed to an EngineId, with nested Request and
 * Response types. The outer message carries a Target plus at most one of Subscribe, request and
 * response, all kept in one union, so setting one discards the others. A Request holds a
 * UrlRequest and a list of HttpHeader entries. A Response selects one action: OverrideWith an
 * HttpHeaderList, or Continue with an Empty. The explicit IRpcCallbackMessage members forward to
 * these properties, so generic callback code gets the same one-of behavior.
 */
#pragma warning disable 1591, 0612, 3021

namespace DotNetBrowser.Net.Internal.Rpc {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute()]
  internal class BeforeSendHeaders : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage, DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.EngineId, BeforeSendHeaders.Request, BeforeSendHeaders.Response> {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    /// <summary>
    /// Unknown-field extension data. It takes no part in equality, hashing or ToString.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>Field number for the "target" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"target")]
    internal DotNetBrowser.Internal.Rpc.EngineId Target { get; set; }

    /// <summary>Field number for the "subscribe" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"subscribe")]
    internal bool Subscribe {
      // Returns false unless the union holds field 2, so an unset flag and an explicit false read
      // the same. ShouldSerializeSubscribe still distinguishes them.
      get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : false; }
      // Any assignment, false included, selects field 2 and discards a stored request or response.
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
    }
    /// <summary>
    /// protobuf-net consults this method before writing, so only the currently selected stage
    /// member is serialized.
    /// </summary>
    internal bool ShouldSerializeSubscribe() { return __pbn__stage.Is(2); }
    /// <summary>
    /// Resets the union only if it holds field 2; otherwise the stored member is kept.
    /// </summary>
    internal void ResetSubscribe() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2); }

    /// <summary>Field number for the "request" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(3)]
    internal BeforeSendHeaders.Request request {
      // Null unless the union holds field 3. Assigning it replaces a stored Subscribe or response.
      get { return __pbn__stage.Is(3) ? (BeforeSendHeaders.Request) __pbn__stage.Object : null; }
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, (object) value); }
    }
    internal bool ShouldSerializerequest() { return __pbn__stage.Is(3); }
    internal void Resetrequest() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3); }

    /// <summary>Field number for the "response" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(4)]
    internal BeforeSendHeaders.Response response {
      // Null unless the union holds field 4. Assigning it replaces a stored Subscribe or request.
      get { return __pbn__stage.Is(4) ? (BeforeSendHeaders.Response) __pbn__stage.Object : null; }
      set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, (object) value); }
    }
    internal bool ShouldSerializeresponse() { return __pbn__stage.Is(4); }
    internal void Resetresponse() { global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4); }
    /// <summary>
    /// One backing store for fields 2, 3 and 4. The bool uses the 32-bit value slot, and the
    /// request or response uses the object slot.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    if (ReferenceEquals(this, obj)) {
      return true;
    }
    // Requires the exact same runtime type before comparing fields.
    return this.GetType() == obj.GetType() && Equals((BeforeSendHeaders) obj);
  }
  /// <summary>
  /// Reads through the getters, so unselected union members compare as false or null.
  /// </summary>
  private bool Equals(BeforeSendHeaders other) {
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
    return "BeforeSendHeaders{" +
      "Target: " + Target
      + "; Subscribe: " + Subscribe
      + "; request: " + request
      + "; response: " + response
      + "; }";
  }
  /// <summary>
  /// XOR of the type hash with each non-null member. A false Subscribe adds 0 and a true one adds
  /// 1.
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
  public string FullName {
    // Fixed dotted name, the same for every instance.
    get { return "tordetix.browsercore.net.BeforeSendHeaders"; }
  }
    /// <summary>
    /// Request payload. HttpHeaders has no setter and is created once per instance, so callers add
    /// headers to that list, and protobuf-net adds deserialized entries into the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class Request : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
      private global::ProtoBuf.IExtension __pbn__extensionData;

      /// <summary>Field number for the "url_request" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"url_request")]
      internal UrlRequest UrlRequest { get; set; }

      /// <summary>Field number for the "http_header" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"http_header")]
      internal System.Collections.Generic.List<HttpHeader> HttpHeaders { get; } = new System.Collections.Generic.List<HttpHeader>();
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      return this.GetType() == obj.GetType() && Equals((BeforeSendHeaders.Request) obj);
    }
    private bool Equals(BeforeSendHeaders.Request other) {
      if (!object.Equals(this.UrlRequest, other.UrlRequest)) {
        return false;
      }
      if (!object.Equals(HttpHeaders, other.HttpHeaders)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Joins the headers with ", " using each HttpHeader's own ToString. An empty list gives empty
    /// text after the label.
    /// </summary>
    public override string ToString() {
      return "Request{" +
        "UrlRequest: " + this.UrlRequest
        + "; HttpHeaders: " + string.Join(", ", HttpHeaders)
        + "; }";
    }
    public override int GetHashCode() {
      int result = GetType().GetHashCode();
      if (this.UrlRequest != null) {
        result ^= this.UrlRequest.GetHashCode();
      }
      if (HttpHeaders != null) {
        result ^= HttpHeaders.GetHashCode();
      }
      return result;
    }
    public string FullName {
      get { return "tordetix.browsercore.net.Request"; }
    }
    /// <summary>
    /// Shared static instance with no UrlRequest and an empty header list.
    /// </summary>
    public static readonly BeforeSendHeaders.Request DefaultInstance = new BeforeSendHeaders.Request();

    }

    /// <summary>
    /// Reply payload that selects one action for the outgoing headers. OverrideWith and Continue
    /// share one union, so at most one is set.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class Response : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
      private global::ProtoBuf.IExtension __pbn__extensionData;
      private global::ProtoBuf.DiscriminatedUnionObject __pbn__action;

      /// <summary>Field number for the "override_with" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"override_with")]
      internal HttpHeaderList OverrideWith {
        // Null unless the union holds field 1. Assigning it replaces a stored Continue.
        get { return __pbn__action.Is(1) ? (HttpHeaderList) __pbn__action.Object : null; }
        set { __pbn__action = new global::ProtoBuf.DiscriminatedUnionObject(1, value); }
      }
      internal bool ShouldSerializeOverrideWith() { return __pbn__action.Is(1); }
      internal void ResetOverrideWith() { global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__action, 1); }

      /// <summary>Field number for the "continue" field.</summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"continue")]
      internal Google.Protobuf.WellKnownTypes.Empty Continue {
        // Null unless the union holds field 2. Assigning it replaces a stored OverrideWith.
        get { return __pbn__action.Is(2) ? (Google.Protobuf.WellKnownTypes.Empty) __pbn__action.Object : null; }
        set { __pbn__action = new global::ProtoBuf.DiscriminatedUnionObject(2, value); }
      }
      internal bool ShouldSerializeContinue() { return __pbn__action.Is(2); }
      internal void ResetContinue() { global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__action, 2); }
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      return this.GetType() == obj.GetType() && Equals((BeforeSendHeaders.Response) obj);
    }
    /// <summary>
    /// At most one getter is non-null, so equal responses must hold the same action with equal
    /// payloads. Two responses with neither set are equal.
    /// </summary>
    private bool Equals(BeforeSendHeaders.Response other) {
      if (!object.Equals(OverrideWith, other.OverrideWith)) {
        return false;
      }
      if (!object.Equals(Continue, other.Continue)) {
        return false;
      }
      return true;
    }
    public override string ToString() {
      return "Response{" +
        "OverrideWith: " + OverrideWith
        + "; Continue: " + Continue
        + "; }";
    }
    /// <summary>
    /// Only the selected action contributes beyond the type hash. An empty Response hashes to the
    /// type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int result = GetType().GetHashCode();
      if (OverrideWith != null) {
        result ^= OverrideWith.GetHashCode();
      }
      if (Continue != null) {
        result ^= Continue.GetHashCode();
      }
      return result;
    }
    public string FullName {
      get { return "tordetix.browsercore.net.Response"; }
    }
    public static readonly BeforeSendHeaders.Response DefaultInstance = new BeforeSendHeaders.Response();

    }
    /// <summary>
    /// Explicit interface members forward to the properties, so setting Request or Response through
    /// the interface obeys the same single-union rule.
    /// </summary>
    DotNetBrowser.Internal.Rpc.EngineId DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.EngineId, BeforeSendHeaders.Request, BeforeSendHeaders.Response>.Target {
      get {  return Target; }
      set { Target = value; }
    }
    bool DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.EngineId, BeforeSendHeaders.Request, BeforeSendHeaders.Response>.Subscribe {
      get { return Subscribe; }
      set { Subscribe = value; }
    }
    BeforeSendHeaders.Request DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.EngineId, BeforeSendHeaders.Request, BeforeSendHeaders.Response>.Request {
      get { return request; }
      set { request = value; }
    }
    BeforeSendHeaders.Response DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.EngineId, BeforeSendHeaders.Request, BeforeSendHeaders.Response>.Response {
      get { return response; }
      set { response = value; }
    }
  /// <summary>
  /// Shared static instance with no Target and an empty stage.
  /// </summary>
  public static readonly BeforeSendHeaders DefaultInstance = new BeforeSendHeaders();

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
