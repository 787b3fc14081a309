/*
 * Maps one protobuf message-type description, together with its nested extension-range and
 * reserved-range records, onto protobuf-net contracts that also implement the IPC message
 * interface. Each optional scalar keeps a nullable backing field, so a value that was never set
 * can be told apart from a default one. Its getter hides that null behind the default, and a
 * ShouldSerialize/Reset pair lets protobuf-net skip or clear the value. Repeated fields are
 * getter-only lists created with each instance. Data that the contract does not map is kept in an
 * extension object created on demand. Every type overrides Equals, GetHashCode and ToString, and
 * reports a fixed full message name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace Google.Protobuf.Reflection
{
    /// <summary>
    /// The numbers in ProtoMember attributes fix the wire layout, not the order of declaration.
    /// Changing a number makes data written under the old number land in another property or in the
    /// extension store.
    /// </summary>
    [ProtoContract]
    internal class DescriptorProto : IExtensible, IRpcMessage
    {
        public DescriptorProto()
        {
        }

        /// <summary>
        /// One shared instance, built when the type is first used. Its lists can still be filled
        /// through their getters, and any such change is seen by every user of DefaultInstance.
        /// </summary>
        public static readonly DescriptorProto DefaultInstance = new DescriptorProto();

        /// <summary>
        /// Passes the backing field by reference so protobuf-net's helper can create the extension
        /// store only when createIfMissing is true and write it back into the field. Otherwise the
        /// field can stay null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Null until an extension store is needed. It is used only through the explicit interface
        /// method above.
        /// </summary>
        private IExtension __pbn__extensionData;

        /// <summary>
        /// The [DefaultValue("")] matches the getter's fallback, so an unset name and an empty one
        /// read the same.
        /// </summary>
        [ProtoMember(1, Name = "name")]
        [DefaultValue("")]
        internal string Name
        {
            // Returns "" while the backing field is null, so callers never see null.
            get { return __pbn__Name ?? ""; }
            set { __pbn__Name = value; }
        }

        /// <summary>
        /// protobuf-net calls this by naming convention. It is true once any value, even "", has
        /// been assigned, and false only after construction or ResetName.
        /// </summary>
        internal bool ShouldSerializeName()
        {
            return __pbn__Name != null;
        }

        /// <summary>
        /// Sets the name back to the unset state, so ShouldSerializeName returns false and the
        /// getter yields "" again.
        /// </summary>
        internal void ResetName()
        {
            __pbn__Name = null;
        }

        private string __pbn__Name;

        /// <summary>
        /// This and the other repeated fields are getter-only lists created per instance, so they
        /// are never null. Deserialization adds to them rather than replacing them.
        /// </summary>
        [ProtoMember(2, Name = "field")]
        internal List<FieldDescriptorProto> Fields { get; } = new List<FieldDescriptorProto>();

        /// <summary>
        /// Tag 6 is declared ahead of tags 3 to 5, which is harmless because only the tag numbers
        /// matter on the wire.
        /// </summary>
        [ProtoMember(6, Name = "extension")]
        internal List<FieldDescriptorProto> Extensions { get; } = new List<FieldDescriptorProto>();

        [ProtoMember(3, Name = "nested_type")]
        internal List<DescriptorProto> NestedTypes { get; } = new List<DescriptorProto>();

        [ProtoMember(4, Name = "enum_type")]
        internal List<EnumDescriptorProto> EnumTypes { get; } = new List<EnumDescriptorProto>();

        [ProtoMember(5, Name = "extension_range")]
        internal List<ExtensionRange> ExtensionRanges { get; } = new List<ExtensionRange>();

        [ProtoMember(8, Name = "oneof_decl")]
        internal List<OneofDescriptorProto> OneofDecls { get; } = new List<OneofDescriptorProto>();

        /// <summary>
        /// Stays null unless set or read from input. ToString and GetHashCode both allow for that.
        /// </summary>
        [ProtoMember(7, Name = "options")]
        internal MessageOptions Options { get; set; }

        [ProtoMember(9, Name = "reserved_range")]
        internal List<ReservedRange> ReservedRanges { get; } = new List<ReservedRange>();

        [ProtoMember(10, Name = "reserved_name")]
        internal List<string> ReservedNames { get; } = new List<string>();

        /// <summary>
        /// Rejects null, accepts the same reference, then requires the exact runtime type before
        /// comparing field by field.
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

            // A subclass instance is never equal to a base instance, because GetType is compared
            // exactly.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((DescriptorProto) obj);
        }

        /// <summary>
        /// Compares the fields in declaration order through static object.Equals and stops at the
        /// first mismatch. Name is read through its getter, so an unset name equals an explicit "".
        /// </summary>
        private bool Equals(DescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            if (!Equals(Fields, other.Fields))
            {
                return false;
            }

            if (!Equals(Extensions, other.Extensions))
            {
                return false;
            }

            if (!Equals(NestedTypes, other.NestedTypes))
            {
                return false;
            }

            if (!Equals(EnumTypes, other.EnumTypes))
            {
                return false;
            }

            if (!Equals(ExtensionRanges, other.ExtensionRanges))
            {
                return false;
            }

            if (!Equals(OneofDecls, other.OneofDecls))
            {
                return false;
            }

            if (!Equals(Options, other.Options))
            {
                return false;
            }

            if (!Equals(ReservedRanges, other.ReservedRanges))
            {
                return false;
            }

            if (!Equals(ReservedNames, other.ReservedNames))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// string.Join formats each element with its own ToString, and a null Options adds nothing.
        /// An unset message with no data prints "DescriptorProto{Name: ; Fields: ; ... Options: ;
        /// ...; }".
        /// </summary>
        public override string ToString()
        {
            return "DescriptorProto{" +
                   "Name: " + Name +
                   "; Fields: " + string.Join(", ", Fields) +
                   "; Extensions: " + string.Join(", ", Extensions) +
                   "; NestedTypes: " + string.Join(", ", NestedTypes) +
                   "; EnumTypes: " + string.Join(", ", EnumTypes) +
                   "; ExtensionRanges: " + string.Join(", ", ExtensionRanges) +
                   "; OneofDecls: " + string.Join(", ", OneofDecls) +
                   "; Options: " + Options +
                   "; ReservedRanges: " + string.Join(", ", ReservedRanges) +
                   "; ReservedNames: " + string.Join(", ", ReservedNames) +
                   "; }";
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each field's hash, so the order of the fields
        /// does not change the result.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = typeof(DescriptorProto).GetHashCode();
            if (Name != null)
            {
                hashCode ^= Name.GetHashCode();
            }

            if (Fields != null)
            {
                hashCode ^= Fields.GetHashCode();
            }

            if (Extensions != null)
            {
                hashCode ^= Extensions.GetHashCode();
            }

            if (NestedTypes != null)
            {
                hashCode ^= NestedTypes.GetHashCode();
            }

            if (EnumTypes != null)
            {
                hashCode ^= EnumTypes.GetHashCode();
            }

            if (ExtensionRanges != null)
            {
                hashCode ^= ExtensionRanges.GetHashCode();
            }

            if (OneofDecls != null)
            {
                hashCode ^= OneofDecls.GetHashCode();
            }

            if (Options != null)
            {
                hashCode ^= Options.GetHashCode();
            }

            if (ReservedRanges != null)
            {
                hashCode ^= ReservedRanges.GetHashCode();
            }

            if (ReservedNames != null)
            {
                hashCode ^= ReservedNames.GetHashCode();
            }

            return hashCode;
        }

        /// <summary>
        /// A fixed full protobuf name for this message type, exposed through the IPC message
        /// interface.
        /// </summary>
        public string FullMessageName => "google.protobuf.DescriptorProto";

        /// <summary>
        /// One span of field numbers in the outer message, with its own options. It follows the
        /// same nullable-backing pattern as the outer type.
        /// </summary>
        [ProtoContract]
        internal class ExtensionRange : IExtensible, IRpcMessage
        {
            public ExtensionRange()
            {
            }

            public static readonly ExtensionRange DefaultInstance = new ExtensionRange();

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            private IExtension __pbn__extensionData;

            [ProtoMember(1, Name = "start")]
            internal int Start
            {
                // An unset Start reads as 0, the same as an explicit 0. Only ShouldSerializeStart
                // tells them apart.
                get { return __pbn__Start ?? default(int); }
                set { __pbn__Start = value; }
            }

            internal bool ShouldSerializeStart()
            {
                return __pbn__Start != null;
            }

            internal void ResetStart()
            {
                __pbn__Start = null;
            }

            /// <summary>
            /// Nullable so that "never set" is kept apart from 0.
            /// </summary>
            private int? __pbn__Start;

            [ProtoMember(2, Name = "end")]
            internal int End
            {
                // Same fallback as Start: an unset End reads as 0.
                get { return __pbn__End ?? default(int); }
                set { __pbn__End = value; }
            }

            internal bool ShouldSerializeEnd()
            {
                return __pbn__End != null;
            }

            internal void ResetEnd()
            {
                __pbn__End = null;
            }

            private int? __pbn__End;

            /// <summary>
            /// Null unless given. It is compared with static object.Equals, so two null values
            /// count as equal.
            /// </summary>
            [ProtoMember(3, Name = "options")]
            internal ExtensionRangeOptions Options { get; set; }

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

                if (obj.GetType() != GetType())
                {
                    return false;
                }
                return Equals((ExtensionRange) obj);
            }

            /// <summary>
            /// Start and End are boxed and compared by value, so ranges 1..5 and 1..5 match even
            /// when one of them came from unset-then-set fields.
            /// </summary>
            private bool Equals(ExtensionRange other)
            {
                if (!Equals(Start, other.Start))
                {
                    return false;
                }

                if (!Equals(End, other.End))
                {
                    return false;
                }

                if (!Equals(Options, other.Options))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// With Start 1, End 5 and no options, this yields "ExtensionRange{Start: 1; End: 5;
            /// Options: ; }".
            /// </summary>
            public override string ToString()
            {
                return "ExtensionRange{" +
                       "Start: " + Start +
                       "; End: " + End +
                       "; Options: " + Options +
                       "; }";
            }

            /// <summary>
            /// XORs the type hash with the hashes of Start, End and, if present, Options.
            /// </summary>
            public override int GetHashCode()
            {
                int hashCode = typeof(ExtensionRange).GetHashCode();
                if (Start != null)
                {
                    hashCode ^= Start.GetHashCode();
                }

                if (End != null)
                {
                    hashCode ^= End.GetHashCode();
                }

                if (Options != null)
                {
                    hashCode ^= Options.GetHashCode();
                }

                return hashCode;
            }

            public string FullMessageName => "google.protobuf.ExtensionRange";
        }

        /// <summary>
        /// One reserved span in the outer message. It carries only Start and End, with no options.
        /// </summary>
        [ProtoContract]
        internal class ReservedRange : IExtensible, IRpcMessage
        {
            public ReservedRange()
            {
            }

            public static readonly ReservedRange DefaultInstance = new ReservedRange();

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            private IExtension __pbn__extensionData;

            [ProtoMember(1, Name = "start")]
            internal int Start
            {
                // Unset reads as 0, the same as in ExtensionRange.
                get { return __pbn__Start ?? default(int); }
                set { __pbn__Start = value; }
            }

            internal bool ShouldSerializeStart()
            {
                return __pbn__Start != null;
            }

            internal void ResetStart()
            {
                __pbn__Start = null;
            }

            private int? __pbn__Start;

            [ProtoMember(2, Name = "end")]
            internal int End
            {
                // Unset End also reads as 0.
                get { return __pbn__End ?? default(int); }
                set { __pbn__End = value; }
            }

            internal bool ShouldSerializeEnd()
            {
                return __pbn__End != null;
            }

            internal void ResetEnd()
            {
                __pbn__End = null;
            }

            private int? __pbn__End;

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

                if (obj.GetType() != GetType())
                {
                    return false;
                }
                return Equals((ReservedRange) obj);
            }

            /// <summary>
            /// Compares Start, then End, by value through their getters. Unset and 0 therefore
            /// compare equal.
            /// </summary>
            private bool Equals(ReservedRange other)
            {
                if (!Equals(Start, other.Start))
                {
                    return false;
                }

                if (!Equals(End, other.End))
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// For example, Start 9 and End 12 print as "ReservedRange{Start: 9; End: 12; }".
            /// </summary>
            public override string ToString()
            {
                return "ReservedRange{" +
                       "Start: " + Start +
                       "; End: " + End +
                       "; }";
            }

            /// <summary>
            /// Combines the type hash with the hashes of Start and End by XOR.
            /// </summary>
            public override int GetHashCode()
            {
                int hashCode = typeof(ReservedRange).GetHashCode();
                if (Start != null)
                {
                    hashCode ^= Start.GetHashCode();
                }

                if (End != null)
                {
                    hashCode ^= End.GetHashCode();
                }

                return hashCode;
            }

            /// <summary>
            /// The fixed protobuf name reported for this nested message.
            /// </summary>
            public string FullMessageName => "google.protobuf.ReservedRange";
        }
    }
}
