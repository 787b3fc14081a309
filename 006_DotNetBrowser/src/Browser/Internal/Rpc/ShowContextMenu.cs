/*
 * Asks the host to show a context menu for a browser, as a callback message. The request carries
 * the menu's content types and parameters. The response returns either custom menu items or a flag
 * asking for the default menu. As in the other callback messages, field 1 names the target
 * browser, and fields 2 to 4 share one stage slot holding the subscribe flag, the request or the
 * response, so only one is present at a time. Generic callback code reaches these through explicit
 * IRpcCallbackMessage members that forward to the same slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Menu;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract()]
    internal class ShowContextMenu : global::ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<BrowserId, ShowContextMenu.Request, ShowContextMenu.Response>
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"target")]
        internal DotNetBrowser.Internal.Rpc.BrowserId Target { get; set; }

        /// <summary>
        /// One discriminated slot for fields 2, 3 and 4. For example, after response is assigned,
        /// request reads null and Subscribe reads false until another stage is written.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
        [global::ProtoBuf.ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Reads false both when the stage is unset and when it holds request or response.
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
        }

        /// <summary>
        /// Lets protobuf-net write field 2 only while it is the active stage. Setting Subscribe to
        /// false still activates it.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
        internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [global::ProtoBuf.ProtoMember(3)]
        internal Request request
        {
            // Yields null unless field 3 is active. Only the setter stores a value under that
            // discriminator, and it always stores a Request there.
            get => __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : default(Request);
            set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, value);
        }

        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
        internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [global::ProtoBuf.ProtoMember(4)]
        internal Response response
        {
            get => __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : default(Response);
            set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, value);
        }

        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
        /// <summary>
        /// Resets the slot only if the response is the active stage.
        /// </summary>
        internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ShowContextMenu) obj);
        }

        private bool Equals(ShowContextMenu other)
        {
            if (!Equals(Target, other.Target)) return false;
            // Compares getter values, so an empty stage equals one holding Subscribe false.
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString() =>
            "ShowContextMenu" + "{" +
            "Target: " + Target + "; " +
            "Subscribe: " + Subscribe + "; " +
            "request: " + request + "; " +
            "response: " + response + "; " +
            "}";

        public override int GetHashCode()
        {
            var hashCode = typeof(ShowContextMenu).GetHashCode();
            if (Target != null) hashCode = hashCode ^ Target.GetHashCode();
            // Subscribe always contributes to the hash. The request and response are null-checked,
            // since at most one of them is set.
            hashCode = hashCode ^ Subscribe.GetHashCode();
            if (request != null) hashCode = hashCode ^ request.GetHashCode();
            if (response != null) hashCode = hashCode ^ response.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.ShowContextMenu";

        /// <summary>
        /// The explicit contract members forward to the stage-backed properties, so code that sets
        /// Request through the interface replaces any Subscribe or Response already held.
        /// </summary>
        BrowserId IRpcCallbackMessage<BrowserId, Request, Response>.Target
        {
            get => Target;
            set => Target = value;
        }

        bool IRpcCallbackMessage<BrowserId, Request, Response>.Subscribe
        {
            get => Subscribe;
            set => Subscribe = value;
        }

        Request IRpcCallbackMessage<BrowserId, Request, Response>.Request
        {
            get => request;
            set => request = value;
        }

        Response IRpcCallbackMessage<BrowserId, Request, Response>.Response
        {
            get => response;
            set => response = value;
        }

        public static readonly ShowContextMenu DefaultInstance = new ShowContextMenu();

        [global::ProtoBuf.ProtoContract()]
        internal class Request : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            /// <summary>
            /// The list is get-only and starts empty, so protobuf-net appends decoded values to it
            /// rather than replacing it. IsPacked writes all the enum values as one
            /// length-delimited field, not as one tag per value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"content_type", IsPacked = true)]
            internal List<DotNetBrowser.Menu.Internal.Rpc.ContextMenuContentType> ContentTypes { get; } = new List<DotNetBrowser.Menu.Internal.Rpc.ContextMenuContentType>();

            [global::ProtoBuf.ProtoMember(2, Name = @"params")]
            internal DotNetBrowser.Menu.Internal.Rpc.ContextMenuParams Params { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Request) obj);
            }

            private bool Equals(Request other)
            {
                if (!Equals(ContentTypes, other.ContentTypes)) return false;
                if (!Equals(Params, other.Params)) return false;
                return true;
            }

            public override string ToString() =>
                "Request" + "{" +
                "ContentTypes: " + string.Join(", ", ContentTypes) + "; " +
                "Params: " + Params + "; " +
                "}";

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                if (ContentTypes != null) hashCode = hashCode ^ ContentTypes.GetHashCode();
                // A null Params is skipped, so a request with no params hashes from the type and
                // the list only.
                if (Params != null) hashCode = hashCode ^ Params.GetHashCode();
                return hashCode;
            }

            public string FullMessageName => "rpc.Request";

            public static readonly Request DefaultInstance = new Request();
        }

        [global::ProtoBuf.ProtoContract()]
        internal class Response : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            /// <summary>
            /// Filled in when the handler supplies its own menu items. It stays null when none are
            /// given.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"custom_context_menu")]
            internal DotNetBrowser.Menu.Internal.Rpc.ContextMenuItems CustomContextMenu { get; set; }

            /// <summary>
            /// A plain bool field, so false is its default and protobuf-net need not put it on the
            /// wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"show_default_context_menu")]
            internal bool ShowDefaultContextMenu { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                if (!Equals(CustomContextMenu, other.CustomContextMenu)) return false;
                if (!Equals(ShowDefaultContextMenu, other.ShowDefaultContextMenu)) return false;
                return true;
            }

            public override string ToString() =>
                "Response" + "{" +
                "CustomContextMenu: " + CustomContextMenu + "; " +
                "ShowDefaultContextMenu: " + ShowDefaultContextMenu + "; " +
                "}";

            public override int GetHashCode()
            {
                var hashCode = typeof(Response).GetHashCode();
                if (CustomContextMenu != null) hashCode = hashCode ^ CustomContextMenu.GetHashCode();
                // Always XORed in. Because false hashes to 0, a false flag leaves the running hash
                // unchanged.
                hashCode = hashCode ^ ShowDefaultContextMenu.GetHashCode();
                return hashCode;
            }

            public string FullMessageName => "rpc.Response";

            /// <summary>
            /// Shared response with no custom menu and ShowDefaultContextMenu set to false.
            /// </summary>
            public static readonly Response DefaultInstance = new Response();
        }
    }
}
