/*
 * Describes one oneof group of a protobuf message by its name and an optional options message, in
 * the protobuf-net contract shape shared by the other descriptor classes. The name's nullable
 * backing field lets the getter read "" when unset, while ShouldSerializeName and ResetName track
 * and clear whether it was set. Equality, hashing and ToString combine only the name and the
 * options.
 */
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class OneofDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The ref lets the protobuf-net helper store a newly created extension holder in this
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
        /// No ShouldSerialize pair. A null Options is simply absent, and ToString then prints
        /// nothing after "Options: ".
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"options")]
        internal OneofOptions Options { get; set; }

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

            // Exact runtime type match is required, so a derived instance never equals a base one.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((OneofDescriptorProto) obj);
        }

        private bool Equals(OneofDescriptorProto other)
        {
            // The getter is compared, so an unset name equals a name explicitly set to "".
            if (!Equals(Name, other.Name))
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
            return "OneofDescriptorProto{Name: " + Name + "; Options: " + Options + "; }";
        }


        /// <summary>
        /// Starts from the type's hash and XORs in the name and, when present, the options.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = typeof(OneofDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            return hash;
        }


        public string FullMessageName => "google.protobuf.OneofDescriptorProto";


        /// <summary>
        /// Created once at type initialization and shared. It is mutable, so a change is visible to
        /// every user.
        /// </summary>
        public static readonly OneofDescriptorProto DefaultInstance = new OneofDescriptorProto();
    }
}
