/*
 * Holds the option set attached to an extension range as a protobuf-net contract. Its only mapped
 * content is a list of uninterpreted options. Any other fields from the input go into an extension
 * store that is created on demand.
 */
using System.Collections.Generic;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace Google.Protobuf.Reflection
{
    [ProtoContract]
    internal class ExtensionRangeOptions : IExtensible, IRpcMessage
    {
        public ExtensionRangeOptions()
        {
        }

        /// <summary>
        /// A shared instance whose list can still be filled by any holder.
        /// </summary>
        public static readonly ExtensionRangeOptions DefaultInstance = new ExtensionRangeOptions();

        /// <summary>
        /// Creates the extension store lazily through the ref parameter when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private IExtension __pbn__extensionData;

        /// <summary>
        /// Tag 999 is the wire number for this repeated field. The list is created per instance and
        /// is never null.
        /// </summary>
        [ProtoMember(999, Name = "uninterpreted_option")]
        internal List<UninterpretedOption> UninterpretedOptions { get; } = new List<UninterpretedOption>();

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
            return Equals((ExtensionRangeOptions) obj);
        }

        private bool Equals(ExtensionRangeOptions other)
        {
            if (!Equals(UninterpretedOptions, other.UninterpretedOptions))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            // The elements are joined with ", " using each element's own ToString.
            return "ExtensionRangeOptions{" +
                   "UninterpretedOptions: " + string.Join(", ", UninterpretedOptions) +
                   "; }";
        }

        public override int GetHashCode()
        {
            int hashCode = typeof(ExtensionRangeOptions).GetHashCode();
            if (UninterpretedOptions != null)
            {
                hashCode ^= UninterpretedOptions.GetHashCode();
            }

            return hashCode;
        }

        public string FullMessageName => "google.protobuf.ExtensionRangeOptions";
    }
}
