/*
 * Holds the message-level options of a protobuf descriptor as a protobuf-net contract that can
 * also be passed as an RPC message. Four boolean options each keep a nullable backing field. The
 * getter reads false while the field is null, ShouldSerialize reports whether a value was
 * assigned, and Reset clears it. A repeated list of uninterpreted options sits alongside them.
 * Equality and hashing work on the getter values and the list, while extension data is held
 * separately and left out of both.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Serializer = ProtoBuf.Serializer;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContract]
    internal class MessageOptions : global::ProtoBuf.IExtensible, global::DotNetBrowser.Internals.Ipc.IRpcMessage
    {
        /// <summary>
        /// Created on demand through GetExtensionObject. Equals, GetHashCode and ToString never
        /// read it.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// <para>message_set_wire_format</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"message_set_wire_format")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool MessageSetWireFormat
        {
            // Example: a fresh instance returns false and ShouldSerializeMessageSetWireFormat
            // returns false. Setting the option to false leaves the getter at false but makes it
            // serializable. ResetMessageSetWireFormat undoes that.
            get { return __pbn__MessageSetWireFormat ?? default(bool); }
            set { __pbn__MessageSetWireFormat = value; }
        }

        internal bool ShouldSerializeMessageSetWireFormat()
        {
            return __pbn__MessageSetWireFormat != null;
        }

        internal void ResetMessageSetWireFormat()
        {
            __pbn__MessageSetWireFormat = null;
        }

        private bool? __pbn__MessageSetWireFormat;
        /// <summary>
        /// <para>no_standard_descriptor_accessor</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"no_standard_descriptor_accessor")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool NoStandardDescriptorAccessor
        {
            get { return __pbn__NoStandardDescriptorAccessor ?? default(bool); }
            set { __pbn__NoStandardDescriptorAccessor = value; }
        }

        internal bool ShouldSerializeNoStandardDescriptorAccessor()
        {
            return __pbn__NoStandardDescriptorAccessor != null;
        }

        internal void ResetNoStandardDescriptorAccessor()
        {
            __pbn__NoStandardDescriptorAccessor = null;
        }

        private bool? __pbn__NoStandardDescriptorAccessor;
        /// <summary>
        /// <para>deprecated</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"deprecated")]
        [System.ComponentModel.DefaultValue(default(bool))]
        internal bool Deprecated
        {
            // Tag 3, the same number used for the same-named option in FieldOptions.
            get { return __pbn__Deprecated ?? default(bool); }
            set { __pbn__Deprecated = value; }
        }

        internal bool ShouldSerializeDeprecated()
        {
            return __pbn__Deprecated != null;
        }

        internal void ResetDeprecated()
        {
            __pbn__Deprecated = null;
        }

        private bool? __pbn__Deprecated;
        /// <summary>
        /// <para>map_entry</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"map_entry")]
        internal bool MapEntry
        {
            // Has no DefaultValue attribute, unlike the other flags here, so whether it is written
            // depends only on ShouldSerializeMapEntry.
            get { return __pbn__MapEntry ?? default(bool); }
            set { __pbn__MapEntry = value; }
        }

        internal bool ShouldSerializeMapEntry()
        {
            return __pbn__MapEntry != null;
        }

        internal void ResetMapEntry()
        {
            __pbn__MapEntry = null;
        }

        private bool? __pbn__MapEntry;
        /// <summary>
        /// <para>uninterpreted_option</para>
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, Name = @"uninterpreted_option", DataFormat = global::ProtoBuf.DataFormat.Default)]
        internal List<UninterpretedOption> UninterpretedOptions { get; } = new List<UninterpretedOption>();
        /// <summary>
        /// Passes the backing field by reference so protobuf-net can create and keep the extension
        /// object there when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Returns false for null and for any other runtime type, including subclasses, and true
        /// for the same reference, before the typed comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((MessageOptions)obj);
        }

        /// <summary>
        /// Compares the four flags by their getter values, so unset and false are equal. The list
        /// is then compared with the LINQ SequenceEqual extension, which needs the same items in
        /// the same order.
        /// </summary>
        private bool Equals(MessageOptions other)
        {
            if (!Equals((object)MessageSetWireFormat, (object)other.MessageSetWireFormat))
            {
                return false;
            }

            if (!Equals((object)NoStandardDescriptorAccessor, (object)other.NoStandardDescriptorAccessor))
            {
                return false;
            }

            if (!Equals((object)Deprecated, (object)other.Deprecated))
            {
                return false;
            }

            if (!Equals((object)MapEntry, (object)other.MapEntry))
            {
                return false;
            }

            if (!UninterpretedOptions.SequenceEqual(other.UninterpretedOptions))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return "MessageOptions{" +
                "MessageSetWireFormat: " + MessageSetWireFormat +
                "; NoStandardDescriptorAccessor: " + NoStandardDescriptorAccessor +
                "; Deprecated: " + Deprecated +
                "; MapEntry: " + MapEntry +
                "; UninterpretedOptions: " + string.Join(", ", UninterpretedOptions) + "; }";
        }

        /// <summary>
        /// XORs the type's hash with each flag's 0 or 1 and with the list's count. For example,
        /// MessageSetWireFormat true with Deprecated true hashes the same as neither set, so Equals
        /// decides between them.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = typeof(MessageOptions).GetHashCode();
            hashCode = hashCode ^ MessageSetWireFormat.GetHashCode();
            hashCode = hashCode ^ NoStandardDescriptorAccessor.GetHashCode();
            hashCode = hashCode ^ Deprecated.GetHashCode();
            hashCode = hashCode ^ MapEntry.GetHashCode();
            if (UninterpretedOptions != null)
            {
                hashCode = hashCode ^ UninterpretedOptions.Count.GetHashCode();
            }

            return hashCode;
        }

        public string FullMessageName => "google.protobuf.MessageOptions";
        /// <summary>
        /// Shared instance with every option unset and an empty list. Each flag returns false.
        /// </summary>
        public static readonly MessageOptions DefaultInstance = new MessageOptions();
    }
}
