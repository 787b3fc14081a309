/*
 * Carries one RPC callback message addressed to the frame named by Target, whose request payload
 * holds a PageContextId. The three payload members share a single protobuf-net discriminated
 * union: the Subscribe flag, the Request and the empty Response. At most one of them is set at a
 * time, and assigning any one replaces the others. The callback interface reaches the same
 * properties through explicit implementations. Equals and GetHashCode compare by value, member by
 * member.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
using DotNetBrowser.Serialization;
using DotNetBrowser.Serialization.Impl;
#pragma warning disable 612
#pragma warning disable 1591

namespace DotNetBrowser.Frame.Internal.Rpc
{
  [ProtoBuf.ProtoContract()]
  #pragma warning disable CS0660, CS0661
  internal class ClosePageContext : ProtoBuf.IExtensible, IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, ClosePageContext.Request, ClosePageContext.Response>
  {

    [ProtoBuf.ProtoMember(1, Name = @"target")]
    internal DotNetBrowser.Internal.Rpc.FrameId Target { get; set; }

    /// <summary>
    /// Holds whichever of fields 2, 3 or 4 was assigned last, with its tag as the discriminator.
    /// For example, setting Subscribe = true and then request = r leaves Subscribe reading false
    /// and ShouldSerializeSubscribe returning false.
    /// </summary>
    private ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
    [ProtoBuf.ProtoMember(2, Name = @"subscribe")]
    
    internal bool Subscribe
    {
      // Returns false both when the union holds false and when it holds a request or response. The
      // getter alone cannot tell an unset flag from a false one, but ShouldSerializeSubscribe can.
      get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
      set { __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(2,value); }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize methods to decide whether to write a member, so only the
    /// member currently in the union reaches the wire.
    /// </summary>
    internal bool ShouldSerializeSubscribe() { return __pbn__stage.Is(2); }
    /// <summary>
    /// Clears the union only when it currently holds tag 2, leaving a request or response in place.
    /// </summary>
    internal void ResetSubscribe() { ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2); }

    [ProtoBuf.ProtoMember(3)]
    internal DotNetBrowser.Frame.Internal.Rpc.ClosePageContext.Request request
    {
      // Is(3) is checked before the cast, so a Response stored under tag 4 yields null here
      // instead of a failed cast.
      get { return __pbn__stage.Is(3) ? (Request)__pbn__stage.Object : default(Request); }
      set { __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(3, value); }
    }
    internal bool ShouldSerializerequest() { return __pbn__stage.Is(3); }
    internal void Resetrequest() { ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3); }

    [ProtoBuf.ProtoMember(4)]
    internal DotNetBrowser.Frame.Internal.Rpc.ClosePageContext.Response response
    {
      get { return __pbn__stage.Is(4) ? (Response)__pbn__stage.Object : default(Response); }
      set { __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(4, value); }
    }
    internal bool ShouldSerializeresponse() { return __pbn__stage.Is(4); }
    internal void Resetresponse() { ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4); }

    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        // The exact type comparison means an instance of a derived type never equals a
        // ClosePageContext.
        if (obj.GetType() != GetType()) return false;
        return Equals((ClosePageContext) obj);
    }

    private bool Equals(ClosePageContext other)
    {
        // The two-argument Equals is object.Equals, which treats two nulls as equal before calling
        // the member's own Equals.
        if (!Equals(Target, other.Target)) return false;
        if (!Equals(Subscribe, other.Subscribe)) return false;
        if (!Equals(request, other.request)) return false;
        if (!Equals(response, other.response)) return false;
        return true;
    }

  public override string ToString() => ""
        + "ClosePageContext{"
        + "Target: " + Target + "; "
        + "Subscribe: " + Subscribe + "; "
        + "request: " + request + "; "
        + "response: " + response + "; "
        + "}";

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = typeof(ClosePageContext).GetHashCode();
            if (Target != null) {
              hashCode ^= Target.GetHashCode();
            }
            // Subscribe is hashed unconditionally. When the union holds a request or response, the
            // getter yields false, whose hash is 0, so the XOR leaves the value unchanged.
            hashCode ^= Subscribe.GetHashCode();
            if (request != null) {
              hashCode ^= request.GetHashCode();
            }
            if (response != null) {
              hashCode ^= response.GetHashCode();
            }
            return hashCode;
        }
    }
    
    #region Implementation of IRpcMessage

    public string FullName => "tordetix.browsercore.frame.ClosePageContext";

    /// <summary>
    /// Explicit interface members route through the same properties, so writing Request through the
    /// interface also clears Subscribe and Response.
    /// </summary>
    FrameId IRpcCallbackMessage<FrameId, Request, Response>.Target { get => Target; set => Target = value; }
    bool IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, ClosePageContext.Request, ClosePageContext.Response>.Subscribe { get => Subscribe; set => Subscribe = value; }
    Request IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, ClosePageContext.Request, ClosePageContext.Response>.Request { get => request; set => request = value; }
    Response IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.FrameId, ClosePageContext.Request, ClosePageContext.Response>.Response { get => response; set => response = value; }

    #endregion

    /// <summary>
    /// A shared instance with no target and an empty union.
    /// </summary>
    public static readonly ClosePageContext DefaultInstance = new ClosePageContext();

      [ProtoBuf.ProtoContract()]
      internal class Request : ProtoBuf.IExtensible, IRpcMessage
      {

        [ProtoBuf.ProtoMember(1, Name = @"page_context_id")]
        internal DotNetBrowser.Internal.Rpc.PageContextId PageContextId { get; set; }

        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Request) obj);
        }
    
        private bool Equals(Request other)
        {
            // Requests are equal when their PageContextId values are equal by object.Equals, nulls
            // included.
            if (!Equals(PageContextId, other.PageContextId)) return false;
            return true;
        }

      public override string ToString() => ""
            + "Request{"
            + "PageContextId: " + PageContextId + "; "
            + "}";

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = typeof(Request).GetHashCode();
                if (PageContextId != null) {
                  hashCode ^= PageContextId.GetHashCode();
                }
                return hashCode;
            }
        }
    
        #region Implementation of IRpcMessage

        public string FullName => "tordetix.browsercore.frame.Request";

        #endregion
        

        static public readonly Request DefaultInstance = new Request();
        }
  #pragma warning restore CS0660, CS0661

      [ProtoBuf.ProtoContract()]
      internal class Response : ProtoBuf.IExtensible, IRpcMessage
      {

        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Response) obj);
        }
    
        /// <summary>
        /// Response has no fields, so any two Response instances compare equal once Equals(object)
        /// has matched their exact types.
        /// </summary>
        private bool Equals(Response other)
        {
            return true;
        }

      public override string ToString() => ""
            + "Response";

        public override int GetHashCode()
        {
            unchecked
            {
                // With no members, the hash is just the type's hash, which stays consistent with
                // every Response being equal to every other.
                var hashCode = typeof(Response).GetHashCode();
                return hashCode;
            }
        }
    
        #region Implementation of IRpcMessage

        public string FullName => "tordetix.browsercore.frame.Response";

        #endregion
        

        static public readonly Response DefaultInstance = new Response();
        }
  }
}
#pragma warning restore 1591
#pragma warning restore 612
