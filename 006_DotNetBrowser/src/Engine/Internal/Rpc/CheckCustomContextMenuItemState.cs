/*
 * An engine-addressed callback message for querying the state of a custom context menu item.
 * Besides Target, it holds exactly one of three stages: a subscribe flag, a Request (item id and
 * active browser id) or a Response (enabled flag). All three stages share the single __pbn__stage
 * union, so setting one discards the others and only the active one is serialized. The explicit
 * IRpcCallbackMessage members forward to the same properties, so code working through the
 * interface sees the same one-of behavior.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    [ProtoContract]
    internal class CheckCustomContextMenuItemState : IExtensible, IRpcMessage,
        IRpcCallbackMessage<EngineId, CheckCustomContextMenuItemState.Request,
            CheckCustomContextMenuItemState.Response>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Sits outside the union, so it is kept whichever stage is active.
        /// </summary>
        [ProtoMember(1, Name = @"target")]
        internal EngineId Target { get; set; }

        [ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Returns false in two cases: false was assigned, or another stage is active.
            // ShouldSerializeSubscribe tells these apart.
            get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : false;
            // Any assignment, false included, makes field 2 the active stage and drops a held
            // request or response. Example: after request = r and then Subscribe = false, request
            // reads null and only field 2 is written.
            set => __pbn__stage = new DiscriminatedUnion32Object(2, value);
        }

        /// <summary>
        /// protobuf-net calls ShouldSerialize&lt;Name&gt; to decide whether to write a member. This
        /// one is true only while field 2 is active, so an explicitly assigned false is still sent.
        /// </summary>
        internal bool ShouldSerializeSubscribe()
        {
            return __pbn__stage.Is(2);
        }

        internal void ResetSubscribe()
        {
            // Clears the union only if field 2 is the current stage. If request is active, this
            // call leaves it in place.
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
        }

        [ProtoMember(3)]
        internal Request request
        {
            // Returns null unless field 3 is active, so reading it while Subscribe or response is
            // set gives null rather than a failed cast.
            get => __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : null;
            set => __pbn__stage = new DiscriminatedUnion32Object(3, value);
        }

        internal bool ShouldSerializerequest()
        {
            return __pbn__stage.Is(3);
        }

        internal void Resetrequest()
        {
            // Like ResetSubscribe, this has effect only while field 3 is the active stage.
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);
        }

        [ProtoMember(4)]
        internal Response response
        {
            // Null unless field 4 is active. Assigning it replaces Subscribe or request.
            get => __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : null;
            set => __pbn__stage = new DiscriminatedUnion32Object(4, value);
        }

        internal bool ShouldSerializeresponse()
        {
            return __pbn__stage.Is(4);
        }

        internal void Resetresponse()
        {
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);
        }

        /// <summary>
        /// The one backing store for fields 2, 3 and 4. It records which field number is active,
        /// together with that field's value.
        /// </summary>
        private DiscriminatedUnion32Object __pbn__stage;

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((CheckCustomContextMenuItemState) obj);
        }

        private bool Equals(CheckCustomContextMenuItemState other)
        {
            if (!Equals(Target, other.Target)) return false;
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString()
        {
            return $"{nameof(CheckCustomContextMenuItemState)}{{" +
                   $"{nameof(Target)}: {Target}; " +
                   $"{nameof(Subscribe)}: {Subscribe}; " +
                   $"{nameof(request)}: {request}; " +
                   $"{nameof(response)}: {response}; " +
                   $"}}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(CheckCustomContextMenuItemState).GetHashCode();
            if (Target != null) hashCode ^= Target.GetHashCode();
            hashCode ^= Subscribe.GetHashCode();
            if (request != null) hashCode ^= request.GetHashCode();
            if (response != null) hashCode ^= response.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.CheckCustomContextMenuItemState";

        /// <summary>
        /// These explicit members are reachable only through an IRpcCallbackMessage reference. Each
        /// forwards to the matching property above, so setting Request through the interface also
        /// clears Subscribe and Response.
        /// </summary>
        EngineId IRpcCallbackMessage<EngineId, Request, Response>.Target
        {
            get => Target;
            set => Target = value;
        }
        
        bool IRpcCallbackMessage<EngineId, Request, Response>.Subscribe
        {
            get => Subscribe;
            set => Subscribe = value;
        }

        Request IRpcCallbackMessage<EngineId, Request, Response>.Request
        {
            get => request;
            set => request = value;
        }

        Response IRpcCallbackMessage<EngineId, Request, Response>.Response
        {
            get => response;
            set => response = value;
        }

        /// <summary>
        /// The query payload: which custom item, and for which browser. The item id is an int that
        /// defaults to 0.
        /// </summary>
        [ProtoContract]
        internal class Request : IExtensible, IRpcMessage
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
                Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            [ProtoMember(1, Name = @"custom_context_menu_item_id")]
            internal int CustomContextMenuItemId { get; set; }

            [ProtoMember(2, Name = @"active_browser_id")]
            internal BrowserId ActiveBrowserId { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Request) obj);
            }

            private bool Equals(Request other)
            {
                if (!Equals(CustomContextMenuItemId, other.CustomContextMenuItemId)) return false;
                if (!Equals(ActiveBrowserId, other.ActiveBrowserId)) return false;
                return true;
            }

            public override string ToString()
            {
                return $"{nameof(Request)}{{" +
                       $"{nameof(CustomContextMenuItemId)}: {CustomContextMenuItemId}; " +
                       $"{nameof(ActiveBrowserId)}: {ActiveBrowserId}; " +
                       $"}}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                hashCode ^= CustomContextMenuItemId.GetHashCode();
                if (ActiveBrowserId != null) hashCode ^= ActiveBrowserId.GetHashCode();
                return hashCode;
            }

            /// <summary>
            /// CheckCustomMenuItemState.Request also returns "rpc.Request", so this name alone does
            /// not tell the two nested types apart.
            /// </summary>
            public string FullMessageName => "rpc.Request";

            public static readonly Request DefaultInstance = new Request();
        }

        /// <summary>
        /// The answer payload: a single flag saying whether the item is enabled.
        /// </summary>
        [ProtoContract]
        internal class Response : IExtensible, IRpcMessage
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
                Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            [ProtoMember(1, Name = @"enabled")]
            internal bool Enabled { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                if (!Equals(Enabled, other.Enabled)) return false;
                return true;
            }

            public override string ToString()
            {
                return $"{nameof(Response)}{{" +
                       $"{nameof(Enabled)}: {Enabled}; " +
                       $"}}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Response).GetHashCode();
                hashCode ^= Enabled.GetHashCode();
                return hashCode;
            }

            /// <summary>
            /// The same name, "rpc.Response", is returned by CheckCustomMenuItemState.Response.
            /// </summary>
            public string FullMessageName => "rpc.Response";

            public static readonly Response DefaultInstance = new Response();
        }

        /// <summary>
        /// A shared, mutable instance with no Target and no stage selected.
        /// </summary>
        public static readonly CheckCustomContextMenuItemState DefaultInstance =
            new CheckCustomContextMenuItemState();
    }
}
