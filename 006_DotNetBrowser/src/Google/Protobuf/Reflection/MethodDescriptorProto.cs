/*
 * Describes one RPC method of a protobuf service: its name, input and output type names, options,
 * and whether the client side and the server side stream. Strings and bools use nullable backing
 * fields whose getters fall back to "" and false, with ShouldSerialize/Reset pairs that let
 * protobuf-net write only members that were set. Equals, GetHashCode and ToString cover all six
 * members through the getters. ServiceDescriptorProto calls this Equals and GetHashCode when it
 * compares and hashes its method lists, so changes here alter service equality too.
 */
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace Google.Protobuf.Reflection
{
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class MethodDescriptorProto : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Passing the field by ref lets the protobuf-net helper create the extension holder on
        /// first use and keep it here when createIfMissing is true.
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

        private string __pbn__InputType;

        /// <summary>
        /// InputType and OutputType hold type names as text. Nothing in this class resolves or
        /// validates them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"input_type")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string InputType
        {
            get => __pbn__InputType ?? "";
            set => __pbn__InputType = value;
        }

        internal bool ShouldSerializeInputType() => __pbn__InputType != null;
        internal void ResetInputType() => __pbn__InputType = null;

        private string __pbn__OutputType;

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"output_type")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string OutputType
        {
            get => __pbn__OutputType ?? "";
            set => __pbn__OutputType = value;
        }

        internal bool ShouldSerializeOutputType() => __pbn__OutputType != null;
        internal void ResetOutputType() => __pbn__OutputType = null;

        /// <summary>
        /// Declared between OutputType and ClientStreaming to follow tag order. With no
        /// ShouldSerialize pair, a null value is treated as absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"options")]
        internal MethodOptions Options { get; set; }

        /// <summary>
        /// bool? keeps three states: null for unset, which reads as false, plus explicit true and
        /// explicit false. ResetClientStreaming returns the field to null.
        /// </summary>
        private bool? __pbn__ClientStreaming;

        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"client_streaming")]
        [global::System.ComponentModel.DefaultValue(false)]
        internal bool ClientStreaming
        {
            get => __pbn__ClientStreaming ?? default;
            set => __pbn__ClientStreaming = value;
        }

        internal bool ShouldSerializeClientStreaming() => __pbn__ClientStreaming != null;
        internal void ResetClientStreaming() => __pbn__ClientStreaming = null;

        /// <summary>
        /// Same three-state pattern as ClientStreaming. ShouldSerializeServerStreaming is true even
        /// for an explicit false, so that value is written.
        /// </summary>
        private bool? __pbn__ServerStreaming;

        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"server_streaming")]
        [global::System.ComponentModel.DefaultValue(false)]
        internal bool ServerStreaming
        {
            get => __pbn__ServerStreaming ?? default;
            set => __pbn__ServerStreaming = value;
        }

        internal bool ShouldSerializeServerStreaming() => __pbn__ServerStreaming != null;
        internal void ResetServerStreaming() => __pbn__ServerStreaming = null;

        /// <summary>
        /// Requires the exact same runtime type; a derived instance never equals a base one.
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

            return Equals((MethodDescriptorProto) obj);
        }

        /// <summary>
        /// Compares the six members in declaration order and stops at the first difference.
        /// </summary>
        private bool Equals(MethodDescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            if (!Equals(InputType, other.InputType))
            {
                return false;
            }

            if (!Equals(OutputType, other.OutputType))
            {
                return false;
            }

            if (!Equals(Options, other.Options))
            {
                return false;
            }

            // An unset flag and one explicitly set to false compare equal, because both getters
            // return false.
            if (!Equals(ClientStreaming, other.ClientStreaming))
            {
                return false;
            }

            if (!Equals(ServerStreaming, other.ServerStreaming))
            {
                return false;
            }

            return true;
        }


        public override string ToString()
        {
            // Flags print as True or False, and a null Options prints as nothing.
            return "MethodDescriptorProto{Name: " + Name + "; InputType: " + InputType + "; OutputType: " + OutputType + "; Options: " + Options + "; ClientStreaming: " + ClientStreaming +
                   "; ServerStreaming: " + ServerStreaming + "; }";
        }


        public override int GetHashCode()
        {
            var hash = typeof(MethodDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hash ^= Name.GetHashCode();
            }

            if (InputType != null)
            {
                hash ^= InputType.GetHashCode();
            }

            if (OutputType != null)
            {
                hash ^= OutputType.GetHashCode();
            }

            if (Options != null)
            {
                hash ^= Options.GetHashCode();
            }

            // bool.GetHashCode yields 1 for true and 0 for false, so a false or unset flag leaves
            // the hash as it was.
            hash ^= ClientStreaming.GetHashCode();

            hash ^= ServerStreaming.GetHashCode();

            return hash;
        }


        public string FullMessageName => "google.protobuf.MethodDescriptorProto";


        /// <summary>
        /// A single shared instance built at type initialization; its members can still be set,
        /// which would change it for every user.
        /// </summary>
        public static readonly MethodDescriptorProto DefaultInstance = new MethodDescriptorProto();
    }
}
