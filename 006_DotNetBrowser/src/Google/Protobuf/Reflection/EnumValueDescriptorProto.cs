/*
 * Describes one named, numbered entry of a protobuf enum with optional per-value options, using
 * the same protobuf-net contract shape as its sibling descriptor classes. Name and Number use
 * nullable backing fields whose getters fall back to "" and 0. ShouldSerialize and Reset methods
 * report and clear whether each was explicitly set, which decides what protobuf-net writes.
 * Equals, GetHashCode and ToString read through the getters, so they see the fallback values
 * rather than the unset state.
 */
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class EnumValueDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The ref lets the protobuf-net helper assign a newly created extension holder to this
        /// field when createIfMissing is true.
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
        /// Null means "never set". The getter turns it into 0, the same as an explicit 0, so only
        /// ShouldSerializeNumber can tell the two apart.
        /// </summary>
        private int? __pbn__Number;

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"number")]
        internal int Number
        {
            get => __pbn__Number ?? default;
            set => __pbn__Number = value;
        }

        internal bool ShouldSerializeNumber() => __pbn__Number != null;
        internal void ResetNumber() => __pbn__Number = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"options")]
        internal EnumValueOptions Options { get; set; }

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

            return Equals((EnumValueDescriptorProto) obj);
        }

        /// <summary>
        /// Checks members in declaration order and stops at the first difference.
        /// </summary>
        private bool Equals(EnumValueDescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            // The two ints are boxed and compared by value, e.g. 3 and 3 are equal even though the
            // boxes are distinct objects.
            if (!Equals(Number, other.Number))
            {
                return false;
            }

            if (!Equals(Options, other.Options))
            {
                return false;
            }

            return true;
        }


        public override string ToString()
        {
            // Number prints as its decimal value, and a null Options prints as nothing.
            return "EnumValueDescriptorProto{Name: " + Name + "; Number: " + Number + "; Options: " + Options + "; }";
        }


        public override int GetHashCode()
        {
            var hash = typeof(EnumValueDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            // Number always contributes. When unset it adds the hash of 0, so unset and explicit 0
            // hash alike, matching Equals.
            hash ^= Number.GetHashCode();

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            return hash;
        }


        public string FullMessageName => "google.protobuf.EnumValueDescriptorProto";


        /// <summary>
        /// One shared, mutable instance created at type initialization; any change to it is seen by
        /// every user.
        /// </summary>
        public static readonly EnumValueDescriptorProto DefaultInstance = new EnumValueDescriptorProto();
    }
}
