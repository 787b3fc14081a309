/*
 * Describes a memory region sent over RPC: a size plus an address given either as a numeric handle
 * or as a file name. Handle and File share one slot, so setting either one replaces the other.
 * Each reads its default (0 or "") when the slot holds the other member or nothing. Equality,
 * hashing and ToString all read through those getters.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Os.Internal.Rpc;
using System.IO;

namespace DotNetBrowser.Os.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract]
    internal class Memory : global::ProtoBuf.IExtensible, IRpcMessage
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// A 64-bit slot shared by Handle (discriminator 2) and File (discriminator 3), so a long
        /// Handle fits inline.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion64Object __pbn__address;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Lives outside the address slot, so it is kept when switching between Handle and File.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"size")]
        internal long Size { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"handle")]
        internal long Handle
        {
            // Reads 0 whenever File is stored or the slot is empty; ShouldSerializeHandle tells an
            // explicit 0 apart from those cases.
            get { return __pbn__address.Is(2) ? __pbn__address.Int64 : default(long); }
            set { __pbn__address = new global::ProtoBuf.DiscriminatedUnion64Object(2, value); }
        }

        internal bool ShouldSerializeHandle() => __pbn__address.Is(2);

        internal void ResetHandle()
            => global::ProtoBuf.DiscriminatedUnion64Object.Reset(ref __pbn__address, 2);

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"file")]
        [global::System.ComponentModel.DefaultValue("")]
        internal string File
        {
            // Reads "" unless discriminator 3 is stored.
            get { return __pbn__address.Is(3) ? ((string)__pbn__address.Object) : ""; }
            set { __pbn__address = new global::ProtoBuf.DiscriminatedUnion64Object(3, value); }
        }

        /// <summary>
        /// protobuf-net writes field 3 only while the slot holds File, even when File is empty.
        /// </summary>
        internal bool ShouldSerializeFile() => __pbn__address.Is(3);

        internal void ResetFile()
            => global::ProtoBuf.DiscriminatedUnion64Object.Reset(ref __pbn__address, 3);

        public override bool Equals(object obj) =>
            obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((Memory) obj));

        /// <summary>
        /// Compares through the getters, so an empty slot equals Handle 0 when the Sizes match.
        /// </summary>
        private bool Equals(Memory other) => object.Equals(Size, other.Size)
                                            && object.Equals(Handle, other.Handle)
                                            && object.Equals(File, other.File);

        public override string ToString() =>
            $"Memory{{Size: {Size}; Handle: {Handle}; File: {File}; }}";

        /// <summary>
        /// Example: with Size 4096 and Handle 7, each long hashes to its own value. The result is
        /// typeof(Memory).GetHashCode() ^ 4096 ^ 7 ^ "".GetHashCode().
        /// </summary>
        public override int GetHashCode() => (((typeof(Memory).GetHashCode()
                                                      ^ Size.GetHashCode())
                                                     ^ Handle.GetHashCode())
                                                    ^ ((File == null) ? 0 : File.GetHashCode()));

        public string FullName => @"tordetix.browsercore.os.Memory";

        public static readonly Memory DefaultInstance = new Memory();

    }
}
