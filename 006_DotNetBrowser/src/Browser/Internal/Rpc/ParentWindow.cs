/*
 * Protobuf-net RPC message that pairs a browser id with a window handle, with value equality,
 * hashing and a readable string built from those two fields.
 */
using System;
using ProtoBuf;
using System.Runtime.CompilerServices;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract()]
    internal class ParentWindow : global::ProtoBuf.IExtensible, IRpcMessage {
        /// <summary>
        /// Protobuf-net keeps fields not declared in this class here; it is only allocated when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension  global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }


        /// <summary>
        /// Tags 1 and 2 identify the fields on the wire, so renumbering them changes the encoded
        /// format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "browser_id")]
        internal global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = "window_handle")]
        internal WindowHandle WindowHandle { get; set; }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            // An exact runtime type match is required, so a subclass instance never equals a
            // ParentWindow.
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return this.Equals((ParentWindow) obj);
        }

        private bool Equals(ParentWindow other) {
            // The static object.Equals treats two nulls as equal, so unset fields still compare
            // equal.
            if (!Equals(this.BrowserId, other.BrowserId)) {
                return false;
            }
            if (!Equals(this.WindowHandle, other.WindowHandle)) {
                return false;
            }
            return true;
        }

        public override string ToString() {
            return "ParentWindow{BrowserId: " + this.BrowserId +
                    "; WindowHandle: " + this.WindowHandle +
                    "; }";
        }

        public override int GetHashCode() {
            // Null fields are skipped, so an instance with both properties unset hashes to the
            // type's hash alone.
            var hash = typeof(ParentWindow).GetHashCode();
            if (this.BrowserId != null) {
                hash ^= this.BrowserId.GetHashCode();
            }
            if (this.WindowHandle != null) {
                hash ^= this.WindowHandle.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Shared instance with both properties left null.
        /// </summary>
        public static readonly ParentWindow DefaultInstance = new ParentWindow();

        public string FullMessageName {
            get { return "tordetix.browsercore.browser.ParentWindow"; }
        }
    }
}
