/*
 * A single-string protobuf-net message that names a crash dump directory, with the value equality,
 * text form and shared DefaultInstance that the other RPC messages here use.
 */
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    [ProtoContract]
    internal class CrashDumpDirectory : IExtensible, IRpcMessage
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// An empty path is omitted on the wire, and a missing one reads back as "" rather than
        /// null.
        /// </summary>
        [ProtoMember(1, Name = @"value")]
        [DefaultValue("")]
        internal string Value { get; set; } = "";

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((CrashDumpDirectory) obj);
        }

        private bool Equals(CrashDumpDirectory other)
        {
            if (!Equals(Value, other.Value)) return false;
            return true;
        }

        public override string ToString()
        {
            return $"{nameof(CrashDumpDirectory)}{{" +
                   $"{nameof(Value)}: {Value}; " +
                   $"}}";
        }

        /// <summary>
        /// The class type's hash XORed with the Value hash. A null Value leaves only the type hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = typeof(CrashDumpDirectory).GetHashCode();
            if (Value != null) hashCode ^= Value.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.CrashDumpDirectory";

        public static readonly CrashDumpDirectory DefaultInstance = new CrashDumpDirectory();
    }
}
