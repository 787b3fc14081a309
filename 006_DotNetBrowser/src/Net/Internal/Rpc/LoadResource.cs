/*
 * Defines the message for a callback that decides whether a resource is loaded, aimed at an engine
 * by EngineId. The outer message holds one stage at a time in a shared oneof slot: a subscribe
 * flag, a Request naming the URL, method and resource type, or a Response carrying a single load
 * decision. The explicit IRpcCallbackMessage members map the generic callback contract onto those
 * same properties, so setting Request through the interface drops any Subscribe or Response held
 * before.
 */
using System.ComponentModel;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Net.Internal.Rpc;
using ProtoBuf;

namespace DotNetBrowser.Net.Internal.Rpc
{
    [ProtoContract]
    internal class LoadResource : IExtensible, IRpcMessage,
        IRpcCallbackMessage<EngineId, LoadResource.Request, LoadResource.Response>
    {
        public static readonly LoadResource DefaultInstance = new LoadResource();

        private IExtension __pbn__extensionData;
        /// <summary>
        /// Shared slot for fields 2 to 4; the value set last wins, and the discriminator records
        /// which field that was.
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
            // False when the slot holds another stage, so use ShouldSerializeSubscribe to learn
            // whether field 2 is the one set.
            get { return __pbn__stage.Is(2) && __pbn__stage.Boolean; }
            set { __pbn__stage = new DiscriminatedUnion32Object(2, value); }
        }

        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);

        /// <summary>
        /// Has no effect unless field 2 owns the slot; a held request or response stays.
        /// </summary>
        internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [ProtoMember(3)]
        internal Request request
        {
            // Guarded cast: a slot holding field 2 or 4 yields null here instead of throwing.
            get { return __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : null; }
            set { __pbn__stage = new DiscriminatedUnion32Object(3, value); }
        }

        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);

        internal void Resetrequest() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [ProtoMember(4)]
        internal Response response
        {
            get { return __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : null; }
            // Assigning a response replaces a held request, so a message never carries both on the
            // wire.
            set { __pbn__stage = new DiscriminatedUnion32Object(4, value); }
        }

        /// <summary>
        /// Tells protobuf-net to write field 4 only while the slot holds a response.
        /// </summary>
        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);

        internal void Resetresponse() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        EngineId IRpcCallbackMessage<EngineId, Request, Response>.Target
        {
            get { return Target; }
            set { Target = value; }
        }

        /// <summary>
        /// Forwards to Subscribe, so the interface view and the protobuf view always agree.
        /// </summary>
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
            return Equals((LoadResource) obj);
        }

        private bool Equals(LoadResource other)
        {
            if (!Equals(Target, other.Target)) return false;
            // Target is compared as well as the stage, so two identical requests aimed at
            // different engines are not equal.
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString()
        {
            return "LoadResource{" +
                   "Target: " + Target +
                   "; Subscribe: " + Subscribe +
                   "; request: " + request +
                   "; response: " + response +
                   "; " +
                   "}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(LoadResource).GetHashCode();
            if (Target != null)
                hashCode ^= Target.GetHashCode();
            // true contributes 1 and false 0 to the XOR, since that is how a bool hashes.
            hashCode ^= Subscribe.GetHashCode();
            if (request != null)
                hashCode ^= request.GetHashCode();
            if (response != null)
                hashCode ^= response.GetHashCode();
            return hashCode;
        }

        public string FullName => "tordetix.browsercore.net.LoadResource";

        /// <summary>
        /// Identifies the resource in question by URL, request method name and resource type.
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

            /// <summary>
            /// DefaultValue("") matches the initializer, so protobuf-net omits an empty Url when
            /// writing, and a missing field reads back as "" rather than null.
            /// </summary>
            [ProtoMember(1, Name = @"url")]
            [DefaultValue("")]
            internal string Url { get; set; } = "";

            /// <summary>
            /// Same empty-string default as Url; a request built without a method name serializes
            /// no field 2.
            /// </summary>
            [ProtoMember(2, Name = @"method_name")]
            [DefaultValue("")]
            internal string MethodName { get; set; } = "";

            [ProtoMember(3, Name = @"resource_type")]
            internal ResourceType ResourceType { get; set; }
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Request) obj);
            }

            private bool Equals(Request other)
            {
                if (!Equals(Url, other.Url)) return false;
                if (!Equals(MethodName, other.MethodName)) return false;
                if (!Equals(ResourceType, other.ResourceType)) return false;
                return true;
            }

            public override string ToString()
            {
                return "Request{" +
                       "Url: " + Url +
                       "; MethodName: " + MethodName +
                       "; ResourceType: " + ResourceType +
                       "; " +
                       "}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                // The null checks cover callers that assign null explicitly, since the
                // initializers otherwise keep both strings non-null.
                if (Url != null)
                    hashCode ^= Url.GetHashCode();
                if (MethodName != null)
                    hashCode ^= MethodName.GetHashCode();
                hashCode ^= ResourceType.GetHashCode();
                return hashCode;
            }

            public string FullName => "tordetix.browsercore.net.Request";
        }
        /// <summary>
        /// Carries the single decision for the callback as field 1.
        /// </summary>
        [ProtoContract]
        internal class Response : IExtensible, IRpcMessage
        {
            public static readonly Response DefaultInstance = new Response();

            private IExtension __pbn__extensionData;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            /// <summary>
            /// An empty Response decodes with Load false, the same as one that declines the load.
            /// </summary>
            [ProtoMember(1, Name = @"load")]
            internal bool Load { get; set; }
            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                if (!Equals(Load, other.Load)) return false;
                return true;
            }

            public override string ToString()
            {
                return "Response{" +
                       "Load: " + Load +
                       "; " +
                       "}";
            }

            public override int GetHashCode()
            {
                // Example: Load true gives the type hash XOR 1; Load false leaves the type hash
                // unchanged.
                var hashCode = typeof(Response).GetHashCode();
                hashCode ^= Load.GetHashCode();
                return hashCode;
            }

            public string FullName => "tordetix.browsercore.net.Response";
        }
    }
}
