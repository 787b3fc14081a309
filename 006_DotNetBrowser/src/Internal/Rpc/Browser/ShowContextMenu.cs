/*
 * Carries the show-context-menu callback: a target browser, plus one of three stages held in a
 * single union slot. The stage is a subscribe flag, a Request describing what was clicked, or a
 * Response with the user's choice. Because Subscribe, request and response share __pbn__stage,
 * setting one replaces whatever was stored before. Getters for the stages not held return false or
 * null. The explicit IRpcCallbackMessage members map the interface's Target, Subscribe, Request
 * and Response onto these same properties, so the callback machinery can drive the message
 * generically.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Media.Internal.Rpc;
using DotNetBrowser.Menu.Internal;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc.Browser
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class ShowContextMenu : IExtensible, IRpcMessage, IRpcCallbackMessage<BrowserId, ShowContextMenu.Request, ShowContextMenu.Response>
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Shared by tags 2, 3 and 4, and it records which tag was set last. For example, setting
        /// request after Subscribe = true makes Subscribe read false.
        /// </summary>
        private DiscriminatedUnion32Object __pbn__stage;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"target")]
        internal BrowserId Target { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Boolean is read only while the slot holds tag 2; otherwise this returns the default
            // false.
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            // Even Subscribe = false claims the slot. ShouldSerializeSubscribe then turns true,
            // and any request or response stored before is dropped.
            set { __pbn__stage = new DiscriminatedUnion32Object(2, value); }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerialize* methods by name to decide whether to write a
        /// member, so only the active stage goes on the wire.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
        /// <summary>
        /// Clears the slot only while it holds tag 2; an active request or response is left as it
        /// is.
        /// </summary>
        internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        internal Request request
        {
            // Returns null whenever another stage is active or nothing is set, so callers must
            // check for null.
            get { return __pbn__stage.Is(3) ? (Request)__pbn__stage.Object : null; }
            set { __pbn__stage = new DiscriminatedUnion32Object(3, value); }
        }
        /// <summary>
        /// The lower-case suffix matches the property name request exactly, and the by-name lookup
        /// depends on that spelling. Renaming the property means renaming this method and
        /// Resetrequest too.
        /// </summary>
        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
        internal void Resetrequest() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [global::ProtoBuf.ProtoMemberAttribute(4)]
        internal Response response
        {
            get { return __pbn__stage.Is(4) ? (Response)__pbn__stage.Object : null; }
            set { __pbn__stage = new DiscriminatedUnion32Object(4, value); }
        }
        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
        internal void Resetresponse() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ShowContextMenu) obj);
        }

        private bool Equals(ShowContextMenu other)
        {
            if (!Equals(Target, other.Target)) return false;
            // Comparing through the getters makes inactive stages compare as their defaults. A
            // message with Subscribe explicitly false equals one with no stage set, since both
            // read false, null and null.
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString() => "ShowContextMenu{" + "Target: " + Target + "; " + "Subscribe: " + Subscribe + "; " + "request: " + request + "; " + "response: " + response + "; " + "}";

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = typeof(ShowContextMenu).GetHashCode();
                if (Target != null) { hashCode ^= Target.GetHashCode(); }
                // Hashes false when tag 2 is inactive, which keeps the hash consistent with Equals
                // above.
                hashCode ^= Subscribe.GetHashCode();
                if (request != null) { hashCode ^= request.GetHashCode(); }
                if (response != null) { hashCode ^= response.GetHashCode(); }
                return hashCode;
            }
        }

        public string FullMessageName => @"platinum.context_menu.ShowContextMenu";

        /// <summary>
        /// These forward to the properties above, so writes through the interface also replace the
        /// active stage.
        /// </summary>
        BrowserId IRpcCallbackMessage<BrowserId, Request, Response>.Target { get { return Target; } set { Target = value; } }
        bool IRpcCallbackMessage<BrowserId, Request, Response>.Subscribe { get { return Subscribe; } set { Subscribe = value; } }
        Request IRpcCallbackMessage<BrowserId, Request, Response>.Request { get { return request; } set { request = value; } }
        Response IRpcCallbackMessage<BrowserId, Request, Response>.Response { get { return response; } set { response = value; } }

        [global::ProtoBuf.ProtoContractAttribute()]
        internal class Request : IExtensible, IRpcMessage
        {
            private ProtoBuf.IExtension __pbn__extensionData;

            ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"browser_id")]
            internal BrowserId BrowserId { get; set; }

            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"location")]
            internal Point Location { get; set; }

            [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"link_url")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string LinkUrl { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"link_text")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string LinkText { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"src_url")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string SrcUrl { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"page_url")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string PageUrl { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"frame_url")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string FrameUrl { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"selected_text")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string SelectedText { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"frame_charset")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string FrameCharset { get; set; } = "";

            [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"media_type")]
            internal MediaType MediaType { get; set; }

            /// <summary>
            /// Getter only, filled in place on read. Order is kept, and Equals compares it in
            /// order.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(11, Name = @"custom_menu_item")]
            internal List<ContextMenuItem> CustomMenuItems { get; } = new List<ContextMenuItem>();

            /// <summary>
            /// Optional. It is null when absent, and both Equals and GetHashCode accept null.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(12, Name = @"spell_check_menu")]
            internal SpellCheckMenu SpellCheckMenu { get; set; }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Request) obj);
            }

            private bool Equals(Request other)
            {
                if (!Equals(BrowserId, other.BrowserId)) return false;
                if (!Equals(Location, other.Location)) return false;
                if (!Equals(LinkUrl, other.LinkUrl)) return false;
                if (!Equals(LinkText, other.LinkText)) return false;
                if (!Equals(SrcUrl, other.SrcUrl)) return false;
                if (!Equals(PageUrl, other.PageUrl)) return false;
                if (!Equals(FrameUrl, other.FrameUrl)) return false;
                if (!Equals(SelectedText, other.SelectedText)) return false;
                if (!Equals(FrameCharset, other.FrameCharset)) return false;
                if (!Equals(MediaType, other.MediaType)) return false;
                // Order-sensitive, unlike the hash below, which XORs the items.
                if (!CustomMenuItems.SequenceEqual(other.CustomMenuItems)) return false;
                if (!Equals(SpellCheckMenu, other.SpellCheckMenu)) return false;
                return true;
            }

            public override string ToString() => "Request{" + "BrowserId: " + BrowserId + "; " + "Location: " + Location + "; " + "LinkUrl: " + LinkUrl + "; " + "LinkText: " + LinkText + "; " + "SrcUrl: " + SrcUrl + "; " + "PageUrl: " + PageUrl + "; " + "FrameUrl: " + FrameUrl + "; " + "SelectedText: " + SelectedText + "; " + "FrameCharset: " + FrameCharset + "; " + "MediaType: " + MediaType + "; " + "CustomMenuItems: " + string.Join(", ", CustomMenuItems) + "; " + "SpellCheckMenu: " + SpellCheckMenu + "; " + "}";

            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = typeof(Request).GetHashCode();
                    if (BrowserId != null) { hashCode ^= BrowserId.GetHashCode(); }
                    if (Location != null) { hashCode ^= Location.GetHashCode(); }
                    if (LinkUrl != null) { hashCode ^= LinkUrl.GetHashCode(); }
                    if (LinkText != null) { hashCode ^= LinkText.GetHashCode(); }
                    if (SrcUrl != null) { hashCode ^= SrcUrl.GetHashCode(); }
                    if (PageUrl != null) { hashCode ^= PageUrl.GetHashCode(); }
                    if (FrameUrl != null) { hashCode ^= FrameUrl.GetHashCode(); }
                    if (SelectedText != null) { hashCode ^= SelectedText.GetHashCode(); }
                    if (FrameCharset != null) { hashCode ^= FrameCharset.GetHashCode(); }
                    hashCode ^= MediaType.GetHashCode();
                    // Null entries are skipped, and identical items cancel each other under XOR.
                    if (CustomMenuItems != null) { foreach (var item in CustomMenuItems) { if (item != null) { hashCode ^= item.GetHashCode(); } } }
                    if (SpellCheckMenu != null) { hashCode ^= SpellCheckMenu.GetHashCode(); }
                    return hashCode;
                }
            }

            public string FullMessageName => @"platinum.context_menu.Request";

            public static readonly Request DefaultInstance = new Request();
        }

        [global::ProtoBuf.ProtoContractAttribute()]
        internal class Response : IExtensible, IRpcMessage
        {
            private ProtoBuf.IExtension __pbn__extensionData;
            /// <summary>
            /// Tags 1 and 2 share this slot, so a response holds either a selected item or a
            /// cancel, never both; setting one discards the other.
            /// </summary>
            private DiscriminatedUnionObject __pbn__action;

            ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"select_context_menu_item")]
            internal ContextMenuItem SelectContextMenuItem
            {
                // Null when Cancel is active or no action is set.
                get { return __pbn__action.Is(1) ? (ContextMenuItem)__pbn__action.Object : null; }
                set { __pbn__action = new DiscriminatedUnionObject(1, value); }
            }
            internal bool ShouldSerializeSelectContextMenuItem() => __pbn__action.Is(1);
            internal void ResetSelectContextMenuItem() => DiscriminatedUnionObject.Reset(ref __pbn__action, 1);

            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"cancel")]
            internal Empty Cancel
            {
                // Cancel carries no data; the choice is shown by which tag holds the slot, so
                // ShouldSerializeCancel is the reliable test.
                get { return __pbn__action.Is(2) ? (Empty)__pbn__action.Object : null; }
                set { __pbn__action = new DiscriminatedUnionObject(2, value); }
            }
            internal bool ShouldSerializeCancel() => __pbn__action.Is(2);
            internal void ResetCancel() => DiscriminatedUnionObject.Reset(ref __pbn__action, 2);

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                // A response with no action set equals any other such response, since both getters
                // return null.
                if (!Equals(SelectContextMenuItem, other.SelectContextMenuItem)) return false;
                if (!Equals(Cancel, other.Cancel)) return false;
                return true;
            }

            public override string ToString() => "Response{" + "SelectContextMenuItem: " + SelectContextMenuItem + "; " + "Cancel: " + Cancel + "; " + "}";

            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = typeof(Response).GetHashCode();
                    if (SelectContextMenuItem != null) { hashCode ^= SelectContextMenuItem.GetHashCode(); }
                    if (Cancel != null) { hashCode ^= Cancel.GetHashCode(); }
                    return hashCode;
                }
            }

            public string FullMessageName => @"platinum.context_menu.Response";

            public static readonly Response DefaultInstance = new Response();
        }

        public static readonly ShowContextMenu DefaultInstance = new ShowContextMenu();
    }
}
