/*
 * Wraps a browser id and a vibrancy effect in a two-field protobuf message that the IPC layer
 * sends. Equals, GetHashCode and ToString all cover the same two fields, so two messages with an
 * equal id and effect compare equal and hash alike.
 */
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Menu;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract()]
    internal class BrowserVibrancy : global::ProtoBuf.IExtensible, IRpcMessage
    {
        /// <summary>
        /// Keeps any fields that protobuf-net reads but cannot map to a member, so they survive a
        /// read-then-write round trip. GetExtensionObject creates this store only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"browser_id")]
        internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"effect")]
        internal DotNetBrowser.Ui.Internal.Rpc.VibrancyEffect Effect { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The types must match exactly, so an instance of a derived type is never equal to a
            // BrowserVibrancy.
            if (obj.GetType() != GetType()) return false;
            return Equals((BrowserVibrancy) obj);
        }

        private bool Equals(BrowserVibrancy other)
        {
            if (!Equals(BrowserId, other.BrowserId)) return false;
            if (!Equals(Effect, other.Effect)) return false;
            return true;
        }

        public override string ToString() =>
            "BrowserVibrancy" + "{" +
            "BrowserId: " + BrowserId + "; " +
            "Effect: " + Effect + "; " +
            "}";

        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each field. A null BrowserId is skipped
            // rather than dereferenced, so a message with no id still hashes to the type hash XOR
            // the effect's hash.
            var hashCode = typeof(BrowserVibrancy).GetHashCode();
            if (BrowserId != null) hashCode = hashCode ^ BrowserId.GetHashCode();
            hashCode = hashCode ^ Effect.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.BrowserVibrancy";

        /// <summary>
        /// Shared instance with no fields set.
        /// </summary>
        public static readonly BrowserVibrancy DefaultInstance = new BrowserVibrancy();
    }
}
