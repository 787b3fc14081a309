/*
 * Defines the message exchanged for a callback about headers sent to a proxy, aimed at an engine
 * by EngineId. The outer message carries one stage at a time: a subscribe flag, a Request
 * describing the outgoing request and proxy, or a Response that either overrides the headers or
 * continues. The three stage fields share one protobuf oneof slot, so setting any of them replaces
 * the others. The explicit IRpcCallbackMessage members route the generic callback contract onto
 * these same properties. Response holds its own two-way choice in a second slot.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Net.Internal.Rpc;
using ProtoBuf;

namespace DotNetBrowser.Net.Internal.Rpc
{
    [ProtoContract]
    internal class BeforeSendProxyHeaders : IExtensible, IRpcMessage,
        IRpcCallbackMessage<EngineId, BeforeSendProxyHeaders.Request, BeforeSendProxyHeaders.Response>
    {
        /// <summary>
        /// One shared instance created at type load with every field unset.
        /// </summary>
        public static readonly BeforeSendProxyHeaders DefaultInstance = new BeforeSendProxyHeaders();

        private IExtension __pbn__extensionData;
        /// <summary>
        /// Single slot for fields 2, 3 and 4: it stores which field number was set last plus its
        /// value, either as a 32-bit payload for the bool or as an object reference.
        /// </summary>
        private DiscriminatedUnion32Object __pbn__stage;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"target")]
        internal EngineId Target { get; set; }

        [ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Reads false both when the slot holds false and when it holds request or response, so
            // Subscribe alone cannot tell an unsubscribed message from one in another stage;
            // ShouldSerializeSubscribe can.
            get { return __pbn__stage.Is(2) && __pbn__stage.Boolean; }
            // Assigning false still selects field 2, so ShouldSerializeSubscribe then returns
            // true, false is written to the wire, and any request or response held is dropped.
            set { __pbn__stage = new DiscriminatedUnion32Object(2, value); }
        }

        /// <summary>
        /// protobuf-net calls ShouldSerialize methods to decide whether to write a member; here the
        /// answer is whether field 2 currently owns the slot.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);

        /// <summary>
        /// Clears the slot only when it currently holds field 2, leaving a set request or response
        /// untouched.
        /// </summary>
        internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [ProtoMember(3)]
        internal Request request
        {
            // The cast is guarded by the discriminator, so reading request while another stage is
            // set yields null rather than an invalid cast.
            get { return __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : null; }
            set { __pbn__stage = new DiscriminatedUnion32Object(3, value); }
        }

        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);

        internal void Resetrequest() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [ProtoMember(4)]
        internal Response response
        {
            get { return __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : null; }
            set { __pbn__stage = new DiscriminatedUnion32Object(4, value); }
        }

        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);

        internal void Resetresponse() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        /// <summary>
        /// Explicit interface members forward to the message properties, so code written against
        /// IRpcCallbackMessage reads and writes the same oneof slot.
        /// </summary>
        EngineId IRpcCallbackMessage<EngineId, Request, Response>.Target
        {
            get { return Target; }
            set { Target = value; }
        }

        bool IRpcCallbackMessage<EngineId, Request, Response>.Subscribe
        {
            get { return Subscribe; }
            set { Subscribe = value; }
        }

        Request IRpcCallbackMessage<EngineId, Request, Response>.Request
        {
            get { return request; }
            set { request = value; }
        }

        Response IRpcCallbackMessage<EngineId, Request, Response>.Response
        {
            get { return response; }
            set { response = value; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((BeforeSendProxyHeaders) obj);
        }

        private bool Equals(BeforeSendProxyHeaders other)
        {
            if (!Equals(Target, other.Target)) return false;
            // Stage fields are read through the discriminator, so an unset field compares as null
            // or false on both sides; a message with Subscribe set to false therefore equals one
            // with no stage at all.
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString()
        {
            return "BeforeSendProxyHeaders{" +
                   "Target: " + Target +
                   "; Subscribe: " + Subscribe +
                   "; request: " + request +
                   "; response: " + response +
                   "; " +
                   "}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(BeforeSendProxyHeaders).GetHashCode();
            if (Target != null)
                hashCode ^= Target.GetHashCode();
            // Subscribe is always mixed in; a bool hashes to 1 for true and 0 for false, so only a
            // true flag changes the value.
            hashCode ^= Subscribe.GetHashCode();
            if (request != null)
                hashCode ^= request.GetHashCode();
            if (response != null)
                hashCode ^= response.GetHashCode();
            return hashCode;
        }

        public string FullName => "tordetix.browsercore.net.BeforeSendProxyHeaders";

        /// <summary>
        /// Describes the outgoing request at the point of the callback: the URL request, the
        /// current header list, whether the proxy was bypassed or chosen by a PAC script, and the
        /// proxy type and address.
        /// </summary>
        [ProtoContract]
        internal class Request : IExtensible, IRpcMessage
        {
            public static readonly Request DefaultInstance = new Request();

            private IExtension __pbn__extensionData;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            [ProtoMember(1, Name = @"url_request")]
            internal UrlRequest UrlRequest { get; set; }

            /// <summary>
            /// Getter-only list created with the object; protobuf-net appends each field-2 entry
            /// while reading, and callers add to it rather than assign it.
            /// </summary>
            [ProtoMember(2, Name = @"http_header")]
            internal List<HttpHeader> HttpHeaders { get; } = new List<HttpHeader>();

            [ProtoMember(3, Name = @"did_bypass_proxy")]
            internal bool DidBypassProxy { get; set; }

            [ProtoMember(4, Name = @"did_use_pac_script")]
            internal bool DidUsePacScript { get; set; }

            [ProtoMember(5, Name = @"proxy_type")]
            internal ProxyType ProxyType { get; set; }

            [ProtoMember(6, Name = @"proxy_server_address")]
            internal HostPort ProxyServerAddress { get; set; }
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Request) obj);
            }

            private bool Equals(Request other)
            {
                if (!Equals(UrlRequest, other.UrlRequest)) return false;
                if (!Equals(HttpHeaders, other.HttpHeaders)) return false;
                if (!Equals(DidBypassProxy, other.DidBypassProxy)) return false;
                if (!Equals(DidUsePacScript, other.DidUsePacScript)) return false;
                if (!Equals(ProxyType, other.ProxyType)) return false;
                if (!Equals(ProxyServerAddress, other.ProxyServerAddress)) return false;
                return true;
            }

            public override string ToString()
            {
                // Headers are joined with ", ", so an empty list prints as an empty value.
                return "Request{" +
                       "UrlRequest: " + UrlRequest +
                       "; HttpHeaders: " + string.Join(", ", HttpHeaders) +
                       "; DidBypassProxy: " + DidBypassProxy +
                       "; DidUsePacScript: " + DidUsePacScript +
                       "; ProxyType: " + ProxyType +
                       "; ProxyServerAddress: " + ProxyServerAddress +
                       "; " +
                       "}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                if (UrlRequest != null)
                    hashCode ^= UrlRequest.GetHashCode();
                if (HttpHeaders != null)
                    hashCode ^= HttpHeaders.GetHashCode();
                // The two flags are hashed unconditionally because a bool cannot be null.
                hashCode ^= DidBypassProxy.GetHashCode();
                hashCode ^= DidUsePacScript.GetHashCode();
                hashCode ^= ProxyType.GetHashCode();
                if (ProxyServerAddress != null)
                    hashCode ^= ProxyServerAddress.GetHashCode();
                return hashCode;
            }

            public string FullName => "tordetix.browsercore.net.Request";
        }
        /// <summary>
        /// Answer sent back for one callback; it holds at most one of OverrideWith or Continue,
        /// since both share the action slot.
        /// </summary>
        [ProtoContract]
        internal class Response : IExtensible, IRpcMessage
        {
            public static readonly Response DefaultInstance = new Response();

            private IExtension __pbn__extensionData;
            /// <summary>
            /// Oneof slot for fields 1 and 2 holding only object references; setting either member
            /// replaces the other.
            /// </summary>
            private DiscriminatedUnionObject __pbn__action;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            [ProtoMember(1, Name = @"override_with")]
            internal HttpHeaderList OverrideWith
            {
                // Returns null unless field 1 owns the slot, so a response that chose Continue
                // reports no override list.
                get { return __pbn__action.Is(1) ? (HttpHeaderList) __pbn__action.Object : null; }
                set { __pbn__action = new DiscriminatedUnionObject(1, value); }
            }

            internal bool ShouldSerializeOverrideWith() => __pbn__action.Is(1);

            internal void ResetOverrideWith() => DiscriminatedUnionObject.Reset(ref __pbn__action, 1);

            /// <summary>
            /// Continue carries no data: its presence alone, as an Empty message in field 2,
            /// records the choice.
            /// </summary>
            [ProtoMember(2, Name = @"continue")]
            internal Google.Protobuf.WellKnownTypes.Empty Continue
            {
                get
                {
                    return __pbn__action.Is(2)
                        ? (Google.Protobuf.WellKnownTypes.Empty) __pbn__action.Object
                        : null;
                }
                set { __pbn__action = new DiscriminatedUnionObject(2, value); }
            }

            internal bool ShouldSerializeContinue() => __pbn__action.Is(2);

            internal void ResetContinue() => DiscriminatedUnionObject.Reset(ref __pbn__action, 2);

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                // Each getter checks the discriminator, so a response holding an override list
                // never equals one that chose Continue, even when the list is empty.
                if (!Equals(OverrideWith, other.OverrideWith)) return false;
                if (!Equals(Continue, other.Continue)) return false;
                return true;
            }

            public override string ToString()
            {
                return "Response{" +
                       "OverrideWith: " + OverrideWith +
                       "; Continue: " + Continue +
                       "; " +
                       "}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Response).GetHashCode();
                if (OverrideWith != null)
                    hashCode ^= OverrideWith.GetHashCode();
                if (Continue != null)
                    hashCode ^= Continue.GetHashCode();
                return hashCode;
            }

            public string FullName => "tordetix.browsercore.net.Response";
        }
    }
}
