/*
 * A callback message sent to an EngineId to learn the current state of a custom menu item. The
 * subscribe flag (field 2), a Request (item id and active browser id, field 3) and a Response
 * (title, enabled, checked and shortcut, field 4) share one union slot, __pbn__stage. Assigning
 * any of the three therefore replaces whichever was set before, and the ShouldSerialize methods
 * write only the active one. The explicit IRpcCallbackMessage members are thin forwards onto these
 * properties, and the nested classes use the same equality, hash and text pattern.
 */
using System.ComponentModel;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    [ProtoContract]
    internal class CheckCustomMenuItemState : IExtensible, IRpcMessage,
        IRpcCallbackMessage<EngineId, CheckCustomMenuItemState.Request, CheckCustomMenuItemState.Response>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Not part of the union. It keeps its value when the stage changes.
        /// </summary>
        [ProtoMember(1, Name = @"target")]
        internal EngineId Target { get; set; }


        [ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // A getter alone cannot tell an unset flag from an assigned false, because both read
            // as false. Check ShouldSerializeSubscribe instead.
            get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : false;
            // Selects field 2 even for false. Example: with response set, Subscribe = false makes
            // response read null and leaves field 2 as the one serialized.
            set => __pbn__stage = new DiscriminatedUnion32Object(2, value);
        }

        /// <summary>
        /// True only while field 2 is the active stage. protobuf-net uses it to decide whether to
        /// write Subscribe at all.
        /// </summary>
        internal bool ShouldSerializeSubscribe()
        {
            return __pbn__stage.Is(2);
        }

        internal void ResetSubscribe()
        {
            // Has no effect unless field 2 is active, so it never discards a current request or
            // response.
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
        }


        [ProtoMember(3)]
        internal Request request
        {
            // Casts the stored object only when field 3 is active and returns null otherwise.
            get => __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : null;
            set => __pbn__stage = new DiscriminatedUnion32Object(3, value);
        }

        /// <summary>
        /// When true, field 3 is the stage written. Fields 2 and 4 are then skipped.
        /// </summary>
        internal bool ShouldSerializerequest()
        {
            return __pbn__stage.Is(3);
        }

        internal void Resetrequest()
        {
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);
        }


        [ProtoMember(4)]
        internal Response response
        {
            // Null unless field 4 is active. Setting it discards Subscribe and request.
            get => __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : null;
            set => __pbn__stage = new DiscriminatedUnion32Object(4, value);
        }

        internal bool ShouldSerializeresponse()
        {
            return __pbn__stage.Is(4);
        }

        internal void Resetresponse()
        {
            // Clears the union only when field 4 is active.
            DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);
        }

        /// <summary>
        /// Shared storage for Subscribe, request and response. It tracks the active field number
        /// and that member's value.
        /// </summary>
        private DiscriminatedUnion32Object __pbn__stage;

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((CheckCustomMenuItemState) obj);
        }

        private bool Equals(CheckCustomMenuItemState other)
        {
            // Target is compared separately. The three union members are compared through their
            // getters, so an inactive stage counts as false or null.
            if (!Equals(Target, other.Target)) return false;
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString()
        {
            return $"{nameof(CheckCustomMenuItemState)}{{" +
                   $"{nameof(Target)}: {Target}; " +
                   $"{nameof(Subscribe)}: {Subscribe}; " +
                   $"{nameof(request)}: {request}; " +
                   $"{nameof(response)}: {response}; " +
                   $"}}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(CheckCustomMenuItemState).GetHashCode();
            if (Target != null) hashCode ^= Target.GetHashCode();
            hashCode ^= Subscribe.GetHashCode();
            if (request != null) hashCode ^= request.GetHashCode();
            if (response != null) hashCode ^= response.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.CheckCustomMenuItemState";

        /// <summary>
        /// Reachable only through the interface type. Each accessor forwards to the matching
        /// property, so the one-of replacement also applies here.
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
        /// Identifies the menu item to query and the browser that is active when the query is made.
        /// </summary>
        [ProtoContract]
        internal class Request : IExtensible, IRpcMessage
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
                Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            /// <summary>
            /// A plain int that reads as 0 when the field is missing.
            /// </summary>
            [ProtoMember(1, Name = @"custom_menu_item_id")]
            internal int CustomMenuItemId { get; set; }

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
                if (!Equals(CustomMenuItemId, other.CustomMenuItemId)) return false;
                if (!Equals(ActiveBrowserId, other.ActiveBrowserId)) return false;
                return true;
            }

            public override string ToString()
            {
                return $"{nameof(Request)}{{" +
                       $"{nameof(CustomMenuItemId)}: {CustomMenuItemId}; " +
                       $"{nameof(ActiveBrowserId)}: {ActiveBrowserId}; " +
                       $"}}";
            }

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                hashCode ^= CustomMenuItemId.GetHashCode();
                if (ActiveBrowserId != null) hashCode ^= ActiveBrowserId.GetHashCode();
                return hashCode;
            }

            /// <summary>
            /// Shares the name "rpc.Request" with CheckCustomContextMenuItemState.Request.
            /// </summary>
            public string FullMessageName => "rpc.Request";

            public static readonly Request DefaultInstance = new Request();
        }

        /// <summary>
        /// Describes the item's current appearance: its caption, its enabled and checked flags, and
        /// an optional Shortcut.
        /// </summary>
        [ProtoContract]
        internal class Response : IExtensible, IRpcMessage
        {
            private IExtension __pbn__extensionData;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
                Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            /// <summary>
            /// The "" initializer and DefaultValue("") mean an empty title is not written and a
            /// missing title reads as "".
            /// </summary>
            [ProtoMember(1, Name = @"title")]
            [DefaultValue("")]
            internal string Title { get; set; } = "";

            [ProtoMember(2, Name = @"enabled")]
            internal bool Enabled { get; set; }

            [ProtoMember(3, Name = @"checked")]
            internal bool Checked { get; set; }

            /// <summary>
            /// Null when no shortcut accompanies the item. Equals, GetHashCode and ToString handle
            /// that case.
            /// </summary>
            [ProtoMember(4, Name = @"shortcut")]
            internal Shortcut Shortcut { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                if (!Equals(Title, other.Title)) return false;
                if (!Equals(Enabled, other.Enabled)) return false;
                if (!Equals(Checked, other.Checked)) return false;
                if (!Equals(Shortcut, other.Shortcut)) return false;
                return true;
            }

            public override string ToString()
            {
                return $"{nameof(Response)}{{" +
                       $"{nameof(Title)}: {Title}; " +
                       $"{nameof(Enabled)}: {Enabled}; " +
                       $"{nameof(Checked)}: {Checked}; " +
                       $"{nameof(Shortcut)}: {Shortcut}; " +
                       $"}}";
            }

            /// <summary>
            /// Starts from the Response type's hash and XORs in each member, skipping a null Title
            /// or Shortcut. Two bool members always contribute.
            /// </summary>
            public override int GetHashCode()
            {
                var hashCode = typeof(Response).GetHashCode();
                if (Title != null) hashCode ^= Title.GetHashCode();
                hashCode ^= Enabled.GetHashCode();
                hashCode ^= Checked.GetHashCode();
                if (Shortcut != null) hashCode ^= Shortcut.GetHashCode();
                return hashCode;
            }

            /// <summary>
            /// The same name as CheckCustomContextMenuItemState.Response.
            /// </summary>
            public string FullMessageName => "rpc.Response";

            public static readonly Response DefaultInstance = new Response();
        }

        /// <summary>
        /// A shared, mutable default with no Target and no stage selected.
        /// </summary>
        public static readonly CheckCustomMenuItemState DefaultInstance = new CheckCustomMenuItemState();
    }
}
