/*
 * Describes one menu entry as a protobuf-net message named "rpc.MenuItem", with its kind, standard
 * menu and item identifiers, custom id, title, enabled and checked flags, shortcut and nested
 * child items. Equals and GetHashCode both use all nine fields, so two items received separately
 * compare equal when every field matches.
 */
using System;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internal.Rpc;
using ProtoBuf;

namespace DotNetBrowser.Menu.Internal.Rpc
{
    [ProtoContract]
    internal class MenuItem : IExtensible, IRpcMessage {
        /// <summary>
        /// Keeps fields that this contract does not declare, so they survive a re-serialization;
        /// GetExtensionObject creates it on demand when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"type")]
        internal MenuItemType Type { get; set; }

        [ProtoMember(2, Name = @"standard_menu_type")]
        internal StandardMenuType StandardMenuType { get; set; }

        [ProtoMember(3, Name = @"standard_menu_item_type")]
        internal StandardMenuItemType StandardMenuItemType { get; set; }

        [ProtoMember(4, Name = @"custom_menu_item_id")]
        internal int CustomMenuItemId { get; set; }

        /// <summary>
        /// An empty title matches the declared default, so protobuf-net leaves it out of the output
        /// and readers fall back to "".
        /// </summary>
        [ProtoMember(5, Name = @"title")]
        [DefaultValue("")]
        internal string Title { get; set; } = "";
        
        [ProtoMember(6, Name = @"enabled")]
        internal bool Enabled { get; set; }
        
        [ProtoMember(7, Name = @"checked")]
        internal bool Checked { get; set; }
        
        [ProtoMember(8, Name = @"shortcut")]
        internal Shortcut Shortcut { get; set; }

        /// <summary>
        /// Child entries make the item a tree; equality and hashing defer to the MenuItems type for
        /// the nested part.
        /// </summary>
        [ProtoMember(9, Name = @"items")]
        internal MenuItems Items { get; set; }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            if (ReferenceEquals(this, obj)) {
                return true;
            }

            // Requiring the exact runtime type means an instance of a subclass never equals a
            // plain MenuItem, even with the same field values.
            if (obj.GetType() != this.GetType()) {
                return false;
            }

            return Equals((MenuItem) obj);
        }

        private bool Equals(MenuItem other) {
            // The static object.Equals is null-safe, so two null Title, Shortcut or Items values
            // count as equal rather than throwing.
            if (!Equals(Type, other.Type)) {
                return false;
            }

            if (!Equals(StandardMenuType, other.StandardMenuType)) {
                return false;
            }

            if (!Equals(StandardMenuItemType, other.StandardMenuItemType)) {
                return false;
            }

            if (!Equals(CustomMenuItemId, other.CustomMenuItemId)) {
                return false;
            }

            if (!Equals(Title, other.Title)) {
                return false;
            }

            if (!Equals(Enabled, other.Enabled)) {
                return false;
            }

            if (!Equals(Checked, other.Checked)) {
                return false;
            }
            
            if (!Equals(Shortcut, other.Shortcut)) {
                return false;
            }
            
            if (!Equals(Items, other.Items)) {
                return false;
            }
            
            return true;
        }

        public override string ToString() {
            return "MenuItem{" +
                   "Type: " + Type + "; " +
                   "StandardMenuType: " + StandardMenuType + "; " +
                   "StandardMenuItemType: " + StandardMenuItemType + "; " +
                   "CustomMenuItemId: " + CustomMenuItemId + "; " +
                   "Title: " + Title + "; " +
                   "Enabled: " + Enabled + "; " +
                   "Checked: " + Checked + "; " +
                   "Shortcut: " + Shortcut + "; " +
                   "Items: " + Items + "; " +
                   "}";
        }

        public override int GetHashCode() {
            // XOR combines the fields regardless of order; for example, Enabled and Checked both
            // true add 1 ^ 1 = 0, the same as both false.
            var hash = typeof(MenuItem).GetHashCode();
            hash ^= Type.GetHashCode();
            hash ^= StandardMenuType.GetHashCode();
            hash ^= StandardMenuItemType.GetHashCode();
            hash ^= CustomMenuItemId.GetHashCode();
            // Null fields are skipped, which matches Equals treating two nulls as equal.
            if (Title != null) {
                hash ^= Title.GetHashCode();
            }
            hash ^= Enabled.GetHashCode();
            hash ^= Checked.GetHashCode();
            if (Shortcut != null) {
                hash ^= Shortcut.GetHashCode();
            }
            if (Items != null) {
                hash ^= Items.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// The name by which IRpcMessage identifies this message type.
        /// </summary>
        public string FullMessageName => "rpc.MenuItem";
        /// <summary>
        /// A shared instance with every field at its default, including an empty Title.
        /// </summary>
        public static readonly MenuItem DefaultInstance = new MenuItem();
    }
}
