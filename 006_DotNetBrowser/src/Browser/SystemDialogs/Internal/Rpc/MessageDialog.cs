/*
 * Four protobuf-net message classes describe a message dialog sent over RPC. MessageDialogOptions
 * carries a browser id, the dialog texts, a type, an ordered list of MessageDialogButton and an
 * optional MessageDialogCheckbox. MessageDialogResult carries one chosen button and the checkbox
 * state. The classes share no state; they only contain one another. Each maps its properties to
 * numbered protobuf fields, keeps undeclared incoming fields in an extension object, and defines
 * value-style Equals, GetHashCode and ToString, a fixed message name and a shared DefaultInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc
{
    /// <summary>
    /// One dialog button as two wire fields. On the wire, fields are identified by the ProtoMember
    /// numbers, not by property names or declaration order, so renumbering breaks compatibility
    /// with any peer that reads the same message.
    /// </summary>
    [ProtoContract]
    internal class MessageDialogButton : IExtensible, IRpcMessage
    {
        /// <summary>
        /// Holds fields protobuf-net read that this class does not declare, so they are written
        /// back when the object is serialized again. The store is created only when createIfMissing
        /// is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// DefaultValue("") and the "" initializer work together. An empty label is left off the
        /// wire, and a message without field 1 reads back as "" rather than null. A caller can
        /// still assign null, which is why GetHashCode checks for it.
        /// </summary>
        [ProtoMember(1, Name = @"label")]
        [DefaultValue("")]
        internal string Label { get; set; } = "";

        [ProtoMember(2, Name = @"type")]
        internal MessageDialogButtonType Type { get; set; }

        /// <summary>
        /// Equality needs the exact same runtime type, so a subclass instance never equals a base
        /// instance. Reference identity returns true before any member is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((MessageDialogButton) obj);
        }

        /// <summary>
        /// The two-argument Equals calls here resolve to static object.Equals. Two nulls count as
        /// equal, one null counts as unequal, and otherwise the first value's own Equals decides.
        /// </summary>
        private bool Equals(MessageDialogButton other)
        {
            if (!Equals(Label, other.Label)) return false;
            if (!Equals(Type, other.Type)) return false;
            return true;
        }

        /// <summary>
        /// Example: Label "OK" renders as "MessageDialogButton{Label: OK; Type: …; }". A "; " stays
        /// after the last member, and a null Label prints as an empty string.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(MessageDialogButton)}{{" +
                   $"{nameof(Label)}: {Label}; " +
                   $"{nameof(Type)}: {Type}; " +
                   $"}}";
        }

        /// <summary>
        /// Starts from the hash of the class type and XORs in each member's hash, skipping a null
        /// Label. Instances that are equal by Equals therefore get equal codes.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = typeof(MessageDialogButton).GetHashCode();
            if (Label != null) hashCode ^= Label.GetHashCode();
            hashCode ^= Type.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.MessageDialogButton";

        /// <summary>
        /// One instance shared by all callers, and mutable through the property setters. Changing
        /// it changes what every user of DefaultInstance sees.
        /// </summary>
        public static readonly MessageDialogButton DefaultInstance = new MessageDialogButton();
    }

    /// <summary>
    /// A dialog checkbox: a label with its initial checked state, on fields 1 and 2.
    /// </summary>
    [ProtoContract]
    internal class MessageDialogCheckbox : IExtensible, IRpcMessage
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Same "" default pairing as the button label: an empty label is omitted on write and
        /// restored as "" on read.
        /// </summary>
        [ProtoMember(1, Name = @"label")]
        [DefaultValue("")]
        internal string Label { get; set; } = "";

        [ProtoMember(2, Name = @"checked")]
        internal bool Checked { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((MessageDialogCheckbox) obj);
        }

        private bool Equals(MessageDialogCheckbox other)
        {
            if (!Equals(Label, other.Label)) return false;
            if (!Equals(Checked, other.Checked)) return false;
            return true;
        }

        public override string ToString()
        {
            return $"{nameof(MessageDialogCheckbox)}{{" +
                   $"{nameof(Label)}: {Label}; " +
                   $"{nameof(Checked)}: {Checked}; " +
                   $"}}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(MessageDialogCheckbox).GetHashCode();
            if (Label != null) hashCode ^= Label.GetHashCode();
            hashCode ^= Checked.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.MessageDialogCheckbox";

        public static readonly MessageDialogCheckbox DefaultInstance = new MessageDialogCheckbox();
    }

    /// <summary>
    /// Everything needed to show one dialog. The four strings default to "", BrowserId and Checkbox
    /// start as null, and Buttons starts as an empty list.
    /// </summary>
    [ProtoContract]
    internal class MessageDialogOptions : IExtensible, IRpcMessage
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Has no initializer, so it stays null until it is assigned or read from a message that
        /// contains field 1.
        /// </summary>
        [ProtoMember(1, Name = @"browser_id")]
        internal BrowserId BrowserId { get; set; }

        [ProtoMember(2, Name = @"message")]
        [DefaultValue("")]
        internal string Message { get; set; } = "";

        [ProtoMember(3, Name = @"type")]
        internal MessageDialogType Type { get; set; }

        [ProtoMember(4, Name = @"title")]
        [DefaultValue("")]
        internal string Title { get; set; } = "";

        [ProtoMember(5, Name = @"detail")]
        [DefaultValue("")]
        internal string Detail { get; set; } = "";

        /// <summary>
        /// A get-only list created with the instance. protobuf-net appends decoded buttons to it in
        /// wire order, so callers fill it with Add and cannot replace it.
        /// </summary>
        [ProtoMember(6, Name = @"buttons")]
        internal List<MessageDialogButton> Buttons { get; } = new List<MessageDialogButton>();

        /// <summary>
        /// Null when no checkbox is to be shown or none was received.
        /// </summary>
        [ProtoMember(7, Name = @"checkbox")]
        internal MessageDialogCheckbox Checkbox { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((MessageDialogOptions) obj);
        }

        private bool Equals(MessageDialogOptions other)
        {
            if (!Equals(BrowserId, other.BrowserId)) return false;
            if (!Equals(Message, other.Message)) return false;
            if (!Equals(Type, other.Type)) return false;
            if (!Equals(Title, other.Title)) return false;
            if (!Equals(Detail, other.Detail)) return false;
            if (!Equals(Buttons, other.Buttons)) return false;
            if (!Equals(Checkbox, other.Checkbox)) return false;
            return true;
        }

        /// <summary>
        /// Buttons are listed with string.Join. Two buttons give "Buttons: MessageDialogButton{…},
        /// MessageDialogButton{…}; ", and an empty list gives "Buttons: ; ".
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(MessageDialogOptions)}{{" +
                   $"{nameof(BrowserId)}: {BrowserId}; " +
                   $"{nameof(Message)}: {Message}; " +
                   $"{nameof(Type)}: {Type}; " +
                   $"{nameof(Title)}: {Title}; " +
                   $"{nameof(Detail)}: {Detail}; " +
                   $"{nameof(Buttons)}: {string.Join(", ", Buttons)}; " +
                   $"{nameof(Checkbox)}: {Checkbox}; " +
                   $"}}";
        }

        /// <summary>
        /// Uses the same XOR scheme as the other classes. Buttons is created with the instance and
        /// has no setter, so its null check never skips it.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = typeof(MessageDialogOptions).GetHashCode();
            if (BrowserId != null) hashCode ^= BrowserId.GetHashCode();
            if (Message != null) hashCode ^= Message.GetHashCode();
            hashCode ^= Type.GetHashCode();
            if (Title != null) hashCode ^= Title.GetHashCode();
            if (Detail != null) hashCode ^= Detail.GetHashCode();
            if (Buttons != null) hashCode ^= Buttons.GetHashCode();
            if (Checkbox != null) hashCode ^= Checkbox.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.MessageDialogOptions";

        public static readonly MessageDialogOptions DefaultInstance = new MessageDialogOptions();
    }

    /// <summary>
    /// What the dialog returns: the chosen button, if any, and whether the checkbox ended up
    /// checked.
    /// </summary>
    [ProtoContract]
    internal class MessageDialogResult : IExtensible, IRpcMessage
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until it is set or read from a message that contains field 1. GetHashCode and
        /// ToString allow for that.
        /// </summary>
        [ProtoMember(1, Name = @"button")]
        internal MessageDialogButton Button { get; set; }

        /// <summary>
        /// A plain bool with no declared default. It reads as false when the field is missing.
        /// </summary>
        [ProtoMember(2, Name = @"checkbox_checked")]
        internal bool CheckboxChecked { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((MessageDialogResult) obj);
        }

        private bool Equals(MessageDialogResult other)
        {
            if (!Equals(Button, other.Button)) return false;
            if (!Equals(CheckboxChecked, other.CheckboxChecked)) return false;
            return true;
        }

        public override string ToString()
        {
            return $"{nameof(MessageDialogResult)}{{" +
                   $"{nameof(Button)}: {Button}; " +
                   $"{nameof(CheckboxChecked)}: {CheckboxChecked}; " +
                   $"}}";
        }

        public override int GetHashCode()
        {
            var hashCode = typeof(MessageDialogResult).GetHashCode();
            if (Button != null) hashCode ^= Button.GetHashCode();
            hashCode ^= CheckboxChecked.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.MessageDialogResult";

        /// <summary>
        /// A shared, mutable default, like the other DefaultInstance fields.
        /// </summary>
        public static readonly MessageDialogResult DefaultInstance = new MessageDialogResult();
    }
}
