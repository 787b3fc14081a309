/*
 * Wraps a single byte array as protobuf field 1 so it can travel as an RPC message. Equality
 * compares the bytes themselves rather than the array reference. An extension slot holds fields
 * that protobuf-net reads but that this class does not declare.
 */
namespace DotNetBrowser.Net.Internal.Rpc
{
    using ProtoBuf;
    using System;
    [ProtoContract]
    internal class BytesData : IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
    {
        /// <summary>
        /// protobuf-net calls this to reach the extension store, creating it on demand when
        /// createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name="data")]
        internal byte[] Data
        {
            get
            {
                return this.__pbn__Data;
            }
            set
            {
                this.__pbn__Data = value;
            }
        }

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
            // An exact runtime-type match is required, so a subclass instance never equals a
            // BytesData.
            if (obj.GetType() != base.GetType())
            {
                return false;
            }
            return this.Equals((BytesData) obj);
        }

        private bool Equals(BytesData other)
        {
            // Data is compared by its bytes; both null is equal, one null is not.
            return (object.Equals(this.Data, other.Data) || ((this.Data != null) && (other.Data != null) && System.Linq.Enumerable.SequenceEqual(this.Data, other.Data)));
        }

        public override string ToString()
        {
            // string.Concat calls ToString on the array, so the output shows its type name, not
            // its bytes; a null Data prints as empty.
            object[] objArray1 = new object[] { "BytesData{Data: ", this.Data, "; }" };
            return string.Concat(objArray1);
        }

        public override int GetHashCode()
        {
            int num = typeof(BytesData).GetHashCode();
            if (this.Data != null)
            {
                // Only the length is mixed in, so arrays with equal bytes hash alike, which keeps
                // this consistent with Equals.
                num ^= this.Data.Length;
            }
            return num;
        }

        /// <summary>
        /// Shared instance whose Data stays null until set.
        /// </summary>
        public static readonly BytesData DefaultInstance = new BytesData();
        private IExtension __pbn__extensionData;
        private byte[] __pbn__Data;

        public string FullName
        {
            get
            {
                // The same constant name is returned for every instance.
                return "tordetix.browsercore.net.BytesData";
            }
        }
    }
}
