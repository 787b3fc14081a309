/*
 * Describes one protobuf service: its name, its list of method descriptors and an options message.
 * The method list is created with the object and has no setter, so callers add and remove entries
 * rather than replacing the list. Equality compares the methods one by one in order through
 * MethodDescriptorProto.Equals. The hash folds in each method's own hash.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class ServiceDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The ref parameter lets the protobuf-net helper create the extension holder and assign it
        /// here when createIfMissing is true.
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
        /// Deserialized method entries are appended to this list, and their order is kept, which
        /// matters for Equals.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"method")]
        internal List<MethodDescriptorProto> Methods { get; } = new List<MethodDescriptorProto>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"options")]
        internal ServiceOptions Options { get; set; }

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

            return Equals((ServiceDescriptorProto) obj);
        }

        private bool Equals(ServiceDescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            // SequenceEqual needs the same count and pairwise-equal methods in the same order; two
            // empty lists compare equal.
            if (!Methods.SequenceEqual(other.Methods))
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
            // Each method prints through its own ToString, separated by ", ". An empty list gives
            // "Methods: ; Options: ".
            return "ServiceDescriptorProto{Name: " + Name + "; Methods: " + string.Join(", ", Methods) + "; Options: " + Options + "; }";
        }


        public override int GetHashCode()
        {
            var hash = typeof(ServiceDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            if (Methods != null)
            {
                // XOR ignores order, so the same methods in a different order hash alike even
                // though SequenceEqual calls the lists unequal. A null entry adds 0.
                foreach (var method in Methods)
                {
                    hash ^= method?.GetHashCode() ?? 0;
                }
            }

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            return hash;
        }


        public string FullMessageName => "google.protobuf.ServiceDescriptorProto";


        /// <summary>
        /// One shared instance built at type initialization. Adding methods to it changes it for
        /// every user.
        /// </summary>
        public static readonly ServiceDescriptorProto DefaultInstance = new ServiceDescriptorProto();
    }
}
