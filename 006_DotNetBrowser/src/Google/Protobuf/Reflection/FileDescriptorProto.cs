/*
 * Maps a whole protobuf file description onto a protobuf-net contract: its name, package,
 * dependencies, top-level message, enum, service and extension definitions, options, source info
 * and syntax string. Optional strings use nullable backing fields with ShouldSerialize/Reset
 * pairs, so an unset value differs from "". Unlike the message-type class, equality compares
 * collections element by element through a null-aware helper. The hash uses only collection sizes,
 * which stays consistent with that comparison because equal sequences have equal lengths.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace Google.Protobuf.Reflection
{
    [ProtoContract]
    internal class FileDescriptorProto : IExtensible, IRpcMessage
    {
        public FileDescriptorProto()
        {
        }

        /// <summary>
        /// One shared instance. Its lists can be mutated by anyone who holds it.
        /// </summary>
        public static readonly FileDescriptorProto DefaultInstance = new FileDescriptorProto();

        /// <summary>
        /// protobuf-net fills the field through the ref parameter only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        [ProtoMember(1, Name = "name")]
        [DefaultValue("")]
        internal string Name
        {
            // An unset name reads as "", the same as Package and Syntax.
            get { return __pbn__Name ?? ""; }
            set { __pbn__Name = value; }
        }

        /// <summary>
        /// Becomes true after any assignment, including "", and false after ResetName.
        /// </summary>
        internal bool ShouldSerializeName()
        {
            return __pbn__Name != null;
        }

        internal void ResetName()
        {
            __pbn__Name = null;
        }

        private string __pbn__Name;

        [ProtoMember(2, Name = "package")]
        [DefaultValue("")]
        internal string Package
        {
            get { return __pbn__Package ?? ""; }
            set { __pbn__Package = value; }
        }

        internal bool ShouldSerializePackage()
        {
            return __pbn__Package != null;
        }

        internal void ResetPackage()
        {
            __pbn__Package = null;
        }

        private string __pbn__Package;

        [ProtoMember(3, Name = "dependency")]
        internal List<string> Dependencies { get; } = new List<string>();

        /// <summary>
        /// Unlike the lists, these int arrays have setters and may be null. Equals, ToString and
        /// GetHashCode each handle null.
        /// </summary>
        [ProtoMember(10, Name = "public_dependency")]
        internal int[] PublicDependencies { get; set; }

        [ProtoMember(11, Name = "weak_dependency")]
        internal int[] WeakDependencies { get; set; }

        [ProtoMember(4, Name = "message_type")]
        internal List<DescriptorProto> MessageTypes { get; } = new List<DescriptorProto>();

        [ProtoMember(5, Name = "enum_type")]
        internal List<EnumDescriptorProto> EnumTypes { get; } = new List<EnumDescriptorProto>();

        [ProtoMember(6, Name = "service")]
        internal List<ServiceDescriptorProto> Services { get; } = new List<ServiceDescriptorProto>();

        [ProtoMember(7, Name = "extension")]
        internal List<FieldDescriptorProto> Extensions { get; } = new List<FieldDescriptorProto>();

        /// <summary>
        /// Null unless set. It is compared with static object.Equals.
        /// </summary>
        [ProtoMember(8, Name = "options")]
        internal FileOptions Options { get; set; }

        [ProtoMember(9, Name = "source_code_info")]
        internal SourceCodeInfo SourceCodeInfo { get; set; }

        [ProtoMember(12, Name = "syntax")]
        [DefaultValue("")]
        internal string Syntax
        {
            // Falls back to "" while unset, so Equals treats unset and "" as the same.
            get { return __pbn__Syntax ?? ""; }
            set { __pbn__Syntax = value; }
        }

        /// <summary>
        /// Lets protobuf-net leave out a syntax value that was never assigned.
        /// </summary>
        internal bool ShouldSerializeSyntax()
        {
            return __pbn__Syntax != null;
        }

        internal void ResetSyntax()
        {
            __pbn__Syntax = null;
        }

        private string __pbn__Syntax;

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
            return Equals((FileDescriptorProto) obj);
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first difference. Scalar and
        /// message fields use object.Equals, and collections use AreSequencesEqual.
        /// </summary>
        private bool Equals(FileDescriptorProto other)
        {
            if (!Equals(Name, other.Name))
            {
                return false;
            }

            if (!Equals(Package, other.Package))
            {
                return false;
            }

            if (!AreSequencesEqual(Dependencies, other.Dependencies))
            {
                return false;
            }

            if (!AreSequencesEqual(PublicDependencies, other.PublicDependencies))
            {
                return false;
            }

            if (!AreSequencesEqual(WeakDependencies, other.WeakDependencies))
            {
                return false;
            }

            if (!AreSequencesEqual(MessageTypes, other.MessageTypes))
            {
                return false;
            }

            if (!AreSequencesEqual(EnumTypes, other.EnumTypes))
            {
                return false;
            }

            if (!AreSequencesEqual(Services, other.Services))
            {
                return false;
            }

            if (!AreSequencesEqual(Extensions, other.Extensions))
            {
                return false;
            }

            if (!Equals(Options, other.Options))
            {
                return false;
            }

            if (!Equals(SourceCodeInfo, other.SourceCodeInfo))
            {
                return false;
            }

            if (!Equals(Syntax, other.Syntax))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Two nulls are equal, and one null is never equal to a non-null sequence, so a null
        /// PublicDependencies differs from an empty array. Otherwise SequenceEqual compares the
        /// elements in order with the default comparer. Nested DescriptorProto elements are
        /// therefore compared through their own Equals override.
        /// </summary>
        private static bool AreSequencesEqual<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first == null || second == null)
            {
                return first == null && second == null;
            }
            return first.SequenceEqual(second);
        }

        public override string ToString()
        {
            // A null dependency array is replaced by an empty one before joining. As a result,
            // null and empty arrays print the same even though Equals tells them apart.
            return "FileDescriptorProto{" +
                   "Name: " + Name +
                   "; Package: " + Package +
                   "; Dependencies: " + string.Join(", ", Dependencies) +
                   "; PublicDependencies: " + string.Join(", ", PublicDependencies ?? new int[0]) +
                   "; WeakDependencies: " + string.Join(", ", WeakDependencies ?? new int[0]) +
                   "; MessageTypes: " + string.Join(", ", MessageTypes) +
                   "; EnumTypes: " + string.Join(", ", EnumTypes) +
                   "; Services: " + string.Join(", ", Services) +
                   "; Extensions: " + string.Join(", ", Extensions) +
                   "; Options: " + Options +
                   "; SourceCodeInfo: " + SourceCodeInfo +
                   "; Syntax: " + Syntax +
                   "; }";
        }

        /// <summary>
        /// Collections add only their count or length, not their contents. For example, two files
        /// that differ only in which dependency names they list still share a hash, while Equals
        /// separates them.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = typeof(FileDescriptorProto).GetHashCode();
            if (Name != null)
            {
                hashCode ^= Name.GetHashCode();
            }

            if (Package != null)
            {
                hashCode ^= Package.GetHashCode();
            }

            // XORing in counts keeps the hash consistent with AreSequencesEqual: sequences that
            // compare equal always have equal counts.
            if (Dependencies != null)
            {
                hashCode ^= Dependencies.Count;
            }

            // This runs only when the array is set, so null and an empty array both contribute
            // nothing here.
            if (PublicDependencies != null)
            {
                hashCode ^= PublicDependencies.Length;
            }

            if (WeakDependencies != null)
            {
                hashCode ^= WeakDependencies.Length;
            }

            if (MessageTypes != null)
            {
                hashCode ^= MessageTypes.Count;
            }

            if (EnumTypes != null)
            {
                hashCode ^= EnumTypes.Count;
            }

            if (Services != null)
            {
                hashCode ^= Services.Count;
            }

            if (Extensions != null)
            {
                hashCode ^= Extensions.Count;
            }

            if (Options != null)
            {
                hashCode ^= Options.GetHashCode();
            }

            if (SourceCodeInfo != null)
            {
                hashCode ^= SourceCodeInfo.GetHashCode();
            }

            if (Syntax != null)
            {
                hashCode ^= Syntax.GetHashCode();
            }

            return hashCode;
        }

        /// <summary>
        /// The fixed full protobuf name reported for this message type.
        /// </summary>
        public string FullMessageName => "google.protobuf.FileDescriptorProto";
    }
}
