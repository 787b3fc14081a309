/*
 * Holds the protobuf description of one enum type: its name, its list of value entries and an
 * options message, as a protobuf-net contract that also implements IRpcMessage. The name sits in a
 * nullable backing field, so the getter can read "" while ShouldSerializeName and ResetName track
 * and clear whether a value was ever set. The value list is created with the object and only its
 * contents change. Equality, hashing and ToString are written out by hand over the same three
 * members.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class EnumDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The field is passed by ref so the protobuf-net helper can create the extension holder
        /// and store it here on first use when createIfMissing is true; with false it can return
        /// the current holder without allocating one.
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

        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"value")]
        internal List<EnumValueDescriptorProto> Values { get; } = new List<EnumValueDescriptorProto>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"options")]
        internal EnumOptions Options { get; set; }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// base instance, even with identical members.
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

            return Equals((EnumDescriptorProto) obj);
        }

        private bool Equals(EnumDescriptorProto other)
        {
            // Compares getter values, so a never-set name and one explicitly set to "" count as
            // equal, even though only the second one is serialized.
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            if (!Equals(Values, other.Values))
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
            // Each value entry prints through its own ToString, separated by ", ". A null Options
            // adds nothing after "Options: ".
            return "EnumDescriptorProto{Name: " + Name + "; Values: " + string.Join(", ", Values) + "; Options: " + Options + "; }";
        }


        public override int GetHashCode()
        {
            var hash = typeof(EnumDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            if (Values != null)
            {
                hash ^= Values.GetHashCode();
            }

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            return hash;
        }


        public string FullMessageName => "google.protobuf.EnumDescriptorProto";


        /// <summary>
        /// Built once at type initialization and shared by every user. Its list and properties stay
        /// mutable, so a change made through it is seen everywhere.
        /// </summary>
        public static readonly EnumDescriptorProto DefaultInstance = new EnumDescriptorProto();
    }
}
