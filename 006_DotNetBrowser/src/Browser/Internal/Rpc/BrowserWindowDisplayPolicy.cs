/*
 * Pairs a browser id with a window display policy in a two-field protobuf message that is sent
 * over IPC. Field 1 carries the id and field 2 the policy. Equality, hashing and the text form all
 * walk exactly those two fields, so messages with an equal id and policy can stand in for each
 * other as dictionary keys.
 */
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Menu;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract()]
    internal class BrowserWindowDisplayPolicy : global::ProtoBuf.IExtensible, IRpcMessage
    {
        /// <summary>
        /// Stores unmapped wire fields so they are written back unchanged when the message is
        /// reserialized. The store is created lazily, on the first call that passes createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"browser_id")]
        internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"policy")]
        internal WindowDisplayPolicy Policy { get; set; }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type check, so subclasses never compare equal to this type.
            if (obj.GetType() != GetType()) return false;
            return Equals((BrowserWindowDisplayPolicy) obj);
        }

        private bool Equals(BrowserWindowDisplayPolicy other)
        {
            if (!Equals(BrowserId, other.BrowserId)) return false;
            if (!Equals(Policy, other.Policy)) return false;
            return true;
        }

        public override string ToString() =>
            "BrowserWindowDisplayPolicy" + "{" +
            "BrowserId: " + BrowserId + "; " +
            "Policy: " + Policy + "; " +
            "}";

        public override int GetHashCode()
        {
            // Worked case: with a null BrowserId only the policy's hash is XORed into the type
            // hash. Two messages that differ only in one having a null id and the other a non-null
            // id will therefore usually hash differently.
            var hashCode = typeof(BrowserWindowDisplayPolicy).GetHashCode();
            if (BrowserId != null) hashCode = hashCode ^ BrowserId.GetHashCode();
            hashCode = hashCode ^ Policy.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.BrowserWindowDisplayPolicy";

        /// <summary>
        /// A shared instance in which the id is null and the policy holds its default value.
        /// </summary>
        public static readonly BrowserWindowDisplayPolicy DefaultInstance = new BrowserWindowDisplayPolicy();
    }
}
