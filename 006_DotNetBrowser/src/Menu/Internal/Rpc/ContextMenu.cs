/*
 * Defines the protobuf-net message types that carry context menu data over the RPC layer: a
 * ContextMenuItem, which can hold a nested ContextMenuItems list as its submenu so items form a
 * tree, a plain MenuItems list, and ContextMenuParams describing the page content the menu was
 * opened on. Each type implements IRpcMessage, reports a package-qualified wire name through
 * FullMessageName, keeps unrecognised fields in an extension object, and exposes a static
 * DefaultInstance. Equality and hashing are written field by field, and list-typed fields are
 * compared by reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Media.Internal.Rpc;
using ProtoBuf;
using ProtoBuf.Serializers;

namespace DotNetBrowser.Menu.Internal.Rpc {
  /// <summary>
  /// A single menu entry. Type tells which of the other fields matter, and Items carries the
  /// children when the entry is itself a menu.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  internal class ContextMenuItem : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// protobuf-net keeps fields it does not recognise in this extension object when reading and
    /// writes them back when serialising, so a message that passes through this side keeps data
    /// from newer peers. With createIfMissing false it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Field numbers in ProtoMember are the wire identity: renaming a property is harmless, but
    /// changing or reusing a number breaks compatibility with the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"type")]
    internal ContextMenuItemType Type { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = @"standard_context_menu_item_type")]
    internal StandardContextMenuItemType StandardContextMenuItemType { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"custom_context_menu_item_id")]
    internal int CustomContextMenuItemId { get; set; }

    [global::ProtoBuf.ProtoMember(4, Name = @"title"), DefaultValue("")]
    internal string Title { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"enabled")]
    internal bool Enabled { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"checked")]
    internal bool Checked { get; set; }

    /// <summary>
    /// Nested message, so null means the field was absent on the wire; a submenu comes in as a
    /// ContextMenuItems whose list holds the child items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"items")]
    internal ContextMenuItems Items { get; set; }

    /// <summary>
    /// Members are listed out of numeric order, with the checkbox item (3) declared after the
    /// standard item (4). Serialisation uses the explicit numbers, so reordering the lines is safe
    /// but changing a value is not.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum ContextMenuItemType {
      /// <summary>
      /// Zero is the value an item has when the type field is absent, so an item with no type set
      /// reads back as unspecified.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_UNSPECIFIED")]
      ContextMenuItemTypeUnspecified = 0,
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_CUSTOM_MENU")]
      ContextMenuItemTypeCustomMenu = 1,
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_CUSTOM_MENU_ITEM")]
      ContextMenuItemTypeCustomMenuItem = 2,
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_STANDARD_MENU_ITEM")]
      ContextMenuItemTypeStandardMenuItem = 4,
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_CUSTOM_CHECKBOX_MENU_ITEM")]
      ContextMenuItemTypeCustomCheckboxMenuItem = 3,
      [global::ProtoBuf.ProtoEnum(Name = @"CONTEXT_MENU_ITEM_TYPE_SEPARATOR")]
      ContextMenuItemTypeSeparator = 5
    }

    /// <summary>
    /// The exact runtime type must match, so an instance of a derived class never equals a base
    /// instance even with the same field values.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ContextMenuItem) obj);
    }

    private bool Equals(ContextMenuItem other) {
      if (!Equals(Type, other.Type)) return false;
      if (!Equals(StandardContextMenuItemType, other.StandardContextMenuItemType)) return false;
      if (!Equals(CustomContextMenuItemId, other.CustomContextMenuItemId)) return false;
      if (!Equals(Title, other.Title)) return false;
      if (!Equals(Enabled, other.Enabled)) return false;
      if (!Equals(Checked, other.Checked)) return false;
      // This defers to ContextMenuItems.Equals, which compares its List by reference; two items
      // with equal-looking submenus built in separate lists are therefore not equal.
      if (!Equals(Items, other.Items)) return false;
      return true;
    }

    public override string ToString() {
      return "ContextMenuItem{" + $"Type: {Type}; " + $"StandardContextMenuItemType: {StandardContextMenuItemType}; " + $"CustomContextMenuItemId: {CustomContextMenuItemId}; " + $"Title: {Title}; " + $"Enabled: {Enabled}; " + $"Checked: {Checked}; " + $"Items: {Items}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      // The seed is the hash of the type object, so two different message types with identical
      // field values still tend to hash differently; each field is then XOR-ed in.
      var hashCode = typeof(ContextMenuItem).GetHashCode();
      {
        var unused = Type;
        // Enum, int and bool fields are value types, so they are always mixed in; only the string
        // and message fields need a null check.
        hashCode ^= Type.GetHashCode();
      }
      {
        var unused = StandardContextMenuItemType;
        hashCode ^= StandardContextMenuItemType.GetHashCode();
      }
      {
        var unused = CustomContextMenuItemId;
        hashCode ^= CustomContextMenuItemId.GetHashCode();
      }
      if (Title != null) hashCode ^= Title.GetHashCode();
      {
        var unused = Enabled;
        hashCode ^= Enabled.GetHashCode();
      }
      {
        var unused = Checked;
        hashCode ^= Checked.GetHashCode();
      }
      // Items has no overridden hash of its own beyond what ContextMenuItems provides, which in
      // turn hashes its List by reference, matching the reference comparison done in Equals.
      if (Items != null) hashCode ^= Items.GetHashCode();
      return hashCode;
    }

    /// <summary>
    /// Protobuf package name plus message name, which differs from the C# namespace; the RPC layer
    /// can use it to identify the message type.
    /// </summary>
    public string FullMessageName => @"rpc.ContextMenuItem";

    /// <summary>
    /// Shared mutable instance: its setters are public to the assembly, so writing to it changes
    /// the value seen by every other user of DefaultInstance.
    /// </summary>
    public static readonly ContextMenuItem DefaultInstance = new ContextMenuItem();
  }

  [global::ProtoBuf.ProtoContract()]
  internal class MenuItems : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// The list is created once and has no setter; protobuf-net fills it in place when reading, and
    /// callers add to it rather than replacing it. Because it is never null, an empty list
    /// serialises as no entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"items")]
    internal global::System.Collections.Generic.List<MenuItem> Items { get; } =
      new global::System.Collections.Generic.List<MenuItem>();

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((MenuItems) obj);
    }

    private bool Equals(MenuItems other) {
      if (!Equals(Items, other.Items)) return false;
      return true;
    }

    public override string ToString() {
      // An empty list renders as "MenuItems{Items: ; }", and each element appears through its own
      // ToString.
      return "MenuItems{" + $"Items: {string.Join(", ", Items)}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(MenuItems).GetHashCode();
      if (Items != null) hashCode ^= Items.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.MenuItems";

    public static readonly MenuItems DefaultInstance = new MenuItems();
  }

  /// <summary>
  /// Holds the children of a context menu item; this is the type that ContextMenuItem.Items points
  /// to, so nesting a ContextMenuItem with its own Items inside this list gives a further submenu
  /// level.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  internal class ContextMenuItems : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name = @"items")]
    internal global::System.Collections.Generic.List<ContextMenuItem> Items { get; } =
      new global::System.Collections.Generic.List<ContextMenuItem>();

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ContextMenuItems) obj);
    }

    /// <summary>
    /// Uses object.Equals on the List, which List does not override, so this is true only when both
    /// messages share the same list instance or both are this same object.
    /// </summary>
    private bool Equals(ContextMenuItems other) {
      if (!Equals(Items, other.Items)) return false;
      return true;
    }

    public override string ToString() {
      return "ContextMenuItems{" + $"Items: {string.Join(", ", Items)}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      var hashCode = typeof(ContextMenuItems).GetHashCode();
      if (Items != null) hashCode ^= Items.GetHashCode();
      return hashCode;
    }

    public string FullMessageName => @"rpc.ContextMenuItems";

    public static readonly ContextMenuItems DefaultInstance = new ContextMenuItems();
  }

  /// <summary>
  /// Describes what the context menu was opened on: link target and text, source of the element,
  /// page and frame addresses, any selected text, the frame's charset and the media kind.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  internal class ContextMenuParams : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// DefaultValue("") together with the "" initialiser means an empty string is treated as the
    /// default: protobuf-net leaves it off the wire and a missing field reads back as "" rather
    /// than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"link_url"), DefaultValue("")]
    internal string LinkUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"link_text"), DefaultValue("")]
    internal string LinkText { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"src_url"), DefaultValue("")]
    internal string SrcUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, Name = @"page_url"), DefaultValue("")]
    internal string PageUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"frame_url"), DefaultValue("")]
    internal string FrameUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, Name = @"selected_text"), DefaultValue("")]
    internal string SelectedText { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, Name = @"frame_charset"), DefaultValue("")]
    internal string FrameCharset { get; set; } = "";

    [global::ProtoBuf.ProtoMember(8, Name = @"media_type")]
    internal MediaType MediaType { get; set; }

    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((ContextMenuParams) obj);
    }

    /// <summary>
    /// String fields compare by value, so two params built separately with the same text are equal,
    /// unlike the list-holding messages above.
    /// </summary>
    private bool Equals(ContextMenuParams other) {
      if (!Equals(LinkUrl, other.LinkUrl)) return false;
      if (!Equals(LinkText, other.LinkText)) return false;
      if (!Equals(SrcUrl, other.SrcUrl)) return false;
      if (!Equals(PageUrl, other.PageUrl)) return false;
      if (!Equals(FrameUrl, other.FrameUrl)) return false;
      if (!Equals(SelectedText, other.SelectedText)) return false;
      if (!Equals(FrameCharset, other.FrameCharset)) return false;
      if (!Equals(MediaType, other.MediaType)) return false;
      return true;
    }

    public override string ToString() {
      return "ContextMenuParams{" + $"LinkUrl: {LinkUrl}; " + $"LinkText: {LinkText}; " + $"SrcUrl: {SrcUrl}; " + $"PageUrl: {PageUrl}; " + $"FrameUrl: {FrameUrl}; " + $"SelectedText: {SelectedText}; " +
             $"FrameCharset: {FrameCharset}; " + $"MediaType: {MediaType}; " + $"}}";
    }

    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    [SuppressMessage("ReSharper", "BaseObjectGetHashCodeCallInGetHashCode")]
    public override int GetHashCode() {
      // For example, with every string left at "" each string hash still contributes, since the
      // checks only skip null, and two fields holding the same text XOR to zero and cancel each
      // other out.
      var hashCode = typeof(ContextMenuParams).GetHashCode();
      if (LinkUrl != null) hashCode ^= LinkUrl.GetHashCode();
      if (LinkText != null) hashCode ^= LinkText.GetHashCode();
      if (SrcUrl != null) hashCode ^= SrcUrl.GetHashCode();
      if (PageUrl != null) hashCode ^= PageUrl.GetHashCode();
      if (FrameUrl != null) hashCode ^= FrameUrl.GetHashCode();
      if (SelectedText != null) hashCode ^= SelectedText.GetHashCode();
      if (FrameCharset != null) hashCode ^= FrameCharset.GetHashCode();
      {
        // MediaType is mixed in without a null check, like the other non-string fields above it.
        var unused = MediaType;
        hashCode ^= MediaType.GetHashCode();
      }
      return hashCode;
    }

    public string FullMessageName => @"rpc.ContextMenuParams";

    public static readonly ContextMenuParams DefaultInstance = new ContextMenuParams();
  }
}
