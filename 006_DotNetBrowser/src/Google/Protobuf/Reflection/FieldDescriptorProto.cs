/*
 * Describes one field of a protobuf message: its name, wire number, label, value type, type and
 * extendee names, default-value text, oneof index, JSON name and options. Every scalar member
 * keeps a nullable backing field. Its getter substitutes a fallback ("", 0, LabelOptional or
 * TypeDouble), and its ShouldSerialize/Reset pair lets protobuf-net leave an unset member off the
 * wire while it still reads as the fallback. The nested Label and Type enums carry the wire
 * numbers and protobuf names of their values. Equals, GetHashCode and ToString walk all ten
 * members through the getters.
 */
using System;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class FieldDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The ref parameter lets the protobuf-net helper lazily create the extension holder and
        /// store it in this field when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        private string __pbn__Name;

        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"name")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string Name
        {
            get => __pbn__Name ?? "";
            set => __pbn__Name = value;
        }

        internal bool ShouldSerializeName() => __pbn__Name != null;
        internal void ResetName() => __pbn__Name = null;

        /// <summary>
        /// Tagged 3 although Extendee, declared later, carries tag 2. protobuf-net identifies
        /// members by tag, so declaration order has no effect on the wire format.
        /// </summary>
        private int? __pbn__Number;

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"number")]
        internal int Number
        {
            get => __pbn__Number ?? default;
            set => __pbn__Number = value;
        }

        internal bool ShouldSerializeNumber() => __pbn__Number != null;
        internal void ResetNumber() => __pbn__Number = null;

        /// <summary>
        /// Nullable so that "not set" stays distinct from an explicit LabelOptional. The getter
        /// maps null to LabelOptional, the same value the DefaultValue attribute names.
        /// </summary>
        private FieldDescriptorProto.Label? __pbn__label;

        /// <summary>
        /// Unlike the other members, this one has no protobuf Name on its attribute. The enum
        /// values carry their own protobuf names through ProtoEnumAttribute.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        [global::System.ComponentModel.DefaultValue(FieldDescriptorProto.Label.LabelOptional)]
        internal FieldDescriptorProto.Label label
        {
            get => __pbn__label ?? FieldDescriptorProto.Label.LabelOptional;
            set => __pbn__label = value;
        }

        internal bool ShouldSerializelabel() => __pbn__label != null;
        internal void Resetlabel() => __pbn__label = null;

        /// <summary>
        /// Resettype returns the field to null rather than storing TypeDouble. Both states read as
        /// TypeDouble, the enum member numbered 1, but only an explicit value makes
        /// ShouldSerializetype true.
        /// </summary>
        private FieldDescriptorProto.Type? __pbn__type;

        [global::ProtoBuf.ProtoMemberAttribute(5)]
        [global::System.ComponentModel.DefaultValue(FieldDescriptorProto.Type.TypeDouble)]
        internal FieldDescriptorProto.Type type
        {
            get => __pbn__type ?? FieldDescriptorProto.Type.TypeDouble;
            set => __pbn__type = value;
        }

        internal bool ShouldSerializetype() => __pbn__type != null;
        internal void Resettype() => __pbn__type = null;

        /// <summary>
        /// TypeName, Extendee and DefaultValue are plain text. Nothing here checks them against the
        /// type chosen in the type member.
        /// </summary>
        private string __pbn__TypeName;

        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"type_name")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string TypeName
        {
            get => __pbn__TypeName ?? "";
            set => __pbn__TypeName = value;
        }

        internal bool ShouldSerializeTypeName() => __pbn__TypeName != null;
        internal void ResetTypeName() => __pbn__TypeName = null;

        private string __pbn__Extendee;

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"extendee")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string Extendee
        {
            get => __pbn__Extendee ?? "";
            set => __pbn__Extendee = value;
        }

        internal bool ShouldSerializeExtendee() => __pbn__Extendee != null;
        internal void ResetExtendee() => __pbn__Extendee = null;

        private string __pbn__DefaultValue;

        [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"default_value")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string DefaultValue
        {
            get => __pbn__DefaultValue ?? "";
            set => __pbn__DefaultValue = value;
        }

        internal bool ShouldSerializeDefaultValue() => __pbn__DefaultValue != null;
        internal void ResetDefaultValue() => __pbn__DefaultValue = null;

        /// <summary>
        /// An unset index reads as 0, which the getter cannot tell apart from an explicit index 0.
        /// ShouldSerializeOneofIndex shows whether an index was actually assigned.
        /// </summary>
        private int? __pbn__OneofIndex;

        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"oneof_index")]
        internal int OneofIndex
        {
            get => __pbn__OneofIndex ?? default;
            set => __pbn__OneofIndex = value;
        }

        internal bool ShouldSerializeOneofIndex() => __pbn__OneofIndex != null;
        internal void ResetOneofIndex() => __pbn__OneofIndex = null;

        private string __pbn__JsonName;

        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"json_name")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string JsonName
        {
            get => __pbn__JsonName ?? "";
            set => __pbn__JsonName = value;
        }

        internal bool ShouldSerializeJsonName() => __pbn__JsonName != null;
        internal void ResetJsonName() => __pbn__JsonName = null;

        /// <summary>
        /// No ShouldSerialize pair. A null Options is treated as absent, and a non-null one is
        /// written under tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"options")]
        internal FieldOptions Options { get; set; }

        /// <summary>
        /// Numbering starts at 1, so default(Label) is 0 and names no member. The label getter's
        /// LabelOptional fallback keeps unset fields from reading as that unnamed 0.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute()]
        internal enum Label
        {
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"LABEL_OPTIONAL")]
            LabelOptional = 1,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"LABEL_REQUIRED")]
            LabelRequired = 2,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"LABEL_REPEATED")]
            LabelRepeated = 3,
        }

        /// <summary>
        /// Each member's number is the value written on the wire for that kind. As with Label there
        /// is no member 0, so unset reads fall back to TypeDouble instead of default(Type).
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute()]
        internal enum Type
        {
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_DOUBLE")]
            TypeDouble    = 1,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_FLOAT")]
            TypeFloat     = 2,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_INT64")]
            TypeInt64     = 3,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_UINT64")]
            TypeUint64    = 4,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_INT32")]
            TypeInt32     = 5,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_FIXED64")]
            TypeFixed64   = 6,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_FIXED32")]
            TypeFixed32   = 7,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_BOOL")]
            TypeBool      = 8,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_STRING")]
            TypeString    = 9,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_GROUP")]
            TypeGroup     = 10,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_MESSAGE")]
            TypeMessage   = 11,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_BYTES")]
            TypeBytes     = 12,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_UINT32")]
            TypeUint32    = 13,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_ENUM")]
            TypeEnum      = 14,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_SFIXED32")]
            TypeSfixed32  = 15,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_SFIXED64")]
            TypeSfixed64  = 16,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_SINT32")]
            TypeSint32    = 17,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TYPE_SINT64")]
            TypeSint64    = 18,
        }

        /// <summary>
        /// Requires an exact runtime type match, so an instance of a derived class never equals a
        /// base instance with identical members.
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((FieldDescriptorProto) obj);
        }

        /// <summary>
        /// Checks all ten members in declaration order and returns false at the first mismatch.
        /// Because it reads getters, unset members equal explicitly set fallback values, e.g. an
        /// unset label equals LabelOptional.
        /// </summary>
        private bool Equals(FieldDescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            if (!Equals(Number, other.Number))
            {
                return false;
            }

            // The enum values are boxed and compared by value, so two LabelRequired values are
            // equal.
            if (!Equals(label, other.label))
            {
                return false;
            }

            if (!Equals(type, other.type))
            {
                return false;
            }

            if (!Equals(TypeName, other.TypeName))
            {
                return false;
            }

            if (!Equals(Extendee, other.Extendee))
            {
                return false;
            }

            if (!Equals(DefaultValue, other.DefaultValue))
            {
                return false;
            }

            if (!Equals(OneofIndex, other.OneofIndex))
            {
                return false;
            }

            if (!Equals(JsonName, other.JsonName))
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
        /// Enum members print by name, e.g. "label: LabelOptional; type: TypeDouble" for a fresh
        /// instance. A null Options prints as nothing.
        /// </summary>
        public override string ToString()
        {
            return "FieldDescriptorProto{Name: " + Name + "; Number: " + Number + "; label: " + label + "; type: " + type + "; TypeName: " + TypeName + "; Extendee: " + Extendee + "; DefaultValue: " + DefaultValue +
                   "; OneofIndex: " + OneofIndex + "; JsonName: " + JsonName + "; Options: " + Options + "; }";
        }


        /// <summary>
        /// Starts from the type's own hash and XORs in every member that Equals compares, each read
        /// through its getter.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = typeof(FieldDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            // Number, label, type and OneofIndex always contribute. When unset, they add the hash
            // of their fallback value, so unset and explicit fallbacks hash alike, matching
            // Equals.
            hash ^= Number.GetHashCode();

            hash ^= label.GetHashCode();

            hash ^= type.GetHashCode();

            if (TypeName != null)
            {
                hash ^= TypeName.GetHashCode();
            }

            if (Extendee != null)
            {
                hash ^= Extendee.GetHashCode();
            }

            if (DefaultValue != null)
            {
                hash ^= DefaultValue.GetHashCode();
            }

            hash ^= OneofIndex.GetHashCode();

            if (JsonName != null)
            {
                hash ^= JsonName.GetHashCode();
            }

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            return hash;
        }


        public string FullMessageName => "google.protobuf.FieldDescriptorProto";


        /// <summary>
        /// Created once at type initialization and shared by every user. Its properties remain
        /// settable, so mutating it affects all readers.
        /// </summary>
        public static readonly FieldDescriptorProto DefaultInstance = new FieldDescriptorProto();
    }
}
