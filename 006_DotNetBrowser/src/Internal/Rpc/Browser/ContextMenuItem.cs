/*
 * Describes one context menu entry as a protobuf-net message: an action identifier, an item type,
 * label text, enabled and checked flags, and a list of child items. A submenu is an item whose
 * Items list holds further items. Equality, hashing and the text form all walk the same fields,
 * and Items recurses through each child's own Equals. Two items are therefore equal only when
 * their whole trees match, child for child and in order. The nested ActionId wraps a single
 * integer and is compared by that value alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Menu.Internal;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc.Browser
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class ContextMenuItem : IExtensible, IRpcMessage
    {
        /// <summary>
        /// Holds fields the serializer reads but that no declared member maps to; it stays null
        /// until GetExtensionObject is called with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        internal ActionId action_id { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"type")]
        internal ContextMenuItemType Type { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"text")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string Text { get; set; } = "";

        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"enabled")]
        internal bool Enabled { get; set; }

        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"checked")]
        internal bool Checked { get; set; }

        /// <summary>
        /// Getter only, so the list is filled in place on read. The initializer keeps Items from
        /// being null for code that builds an item by hand.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"item")]
        internal List<ContextMenuItem> Items { get; } = new List<ContextMenuItem>();

        [global::ProtoBuf.ProtoContractAttribute()]
        internal class ActionId : IExtensible, IRpcMessage
        {
            private ProtoBuf.IExtension __pbn__extensionData;

            ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"value")]
            internal int Value { get; set; }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (ReferenceEquals(this, obj)) return true;
                // An exact runtime type check, so an instance of a subclass never equals an
                // ActionId, even with the same Value.
                if (obj.GetType() != GetType()) return false;
                return Equals((ActionId) obj);
            }

            private bool Equals(ActionId other)
            {
                if (!Equals(Value, other.Value)) return false;
                return true;
            }

            public override string ToString() => "ActionId{" + "Value: " + Value + "; " + "}";

            public override int GetHashCode()
            {
                unchecked
                {
                    // Seeds with the type's hash, then XORs in Value. With Value 0 the seed is
                    // unchanged, so a default ActionId hashes to the type hash alone.
                    var hashCode = typeof(ActionId).GetHashCode();
                    hashCode ^= Value.GetHashCode();
                    return hashCode;
                }
            }

            public string FullMessageName => @"platinum.context_menu.ActionId";

            /// <summary>
            /// readonly fixes only the reference; Value can still be set on this shared instance.
            /// </summary>
            public static readonly ActionId DefaultInstance = new ActionId();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ContextMenuItem) obj);
        }

        private bool Equals(ContextMenuItem other)
        {
            // This resolves to the static two-argument object.Equals, which handles null on either
            // side before calling ActionId's own Equals.
            if (!Equals(action_id, other.action_id)) return false;
            if (!Equals(Type, other.Type)) return false;
            if (!Equals(Text, other.Text)) return false;
            if (!Equals(Enabled, other.Enabled)) return false;
            if (!Equals(Checked, other.Checked)) return false;
            // Order-sensitive and recursive: children [A, B] do not equal [B, A], and each pair is
            // compared with this same Equals.
            if (!Items.SequenceEqual(other.Items)) return false;
            return true;
        }

        public override string ToString() => "ContextMenuItem{" + "action_id: " + action_id + "; " + "Type: " + Type + "; " + "Text: " + Text + "; " + "Enabled: " + Enabled + "; " + "Checked: " + Checked + "; " + "Items: " + string.Join(", ", Items) + "; " + "}";

        public override int GetHashCode()
        {
            unchecked
            {
                // XORing the child hashes ignores order, so [A, B] and [B, A] hash alike while
                // Equals tells them apart, which hashing allows. Identical children cancel out: A
                // ^ A is 0, so [A, A] hashes like an empty list.
                var hashCode = typeof(ContextMenuItem).GetHashCode();
                if (action_id != null) { hashCode ^= action_id.GetHashCode(); }
                hashCode ^= Type.GetHashCode();
                if (Text != null) { hashCode ^= Text.GetHashCode(); }
                hashCode ^= Enabled.GetHashCode();
                hashCode ^= Checked.GetHashCode();
                if (Items != null) { foreach (var item in Items) { hashCode ^= item.GetHashCode(); } }
                return hashCode;
            }
        }

        public string FullMessageName => @"platinum.context_menu.ContextMenuItem";

        public static readonly ContextMenuItem DefaultInstance = new ContextMenuItem();
    }
}
