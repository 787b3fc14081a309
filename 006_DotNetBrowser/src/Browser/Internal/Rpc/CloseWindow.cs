/*
 * Describes closing a browser window as a callback message. Field 1 names the target browser, and
 * fields 2 to 4 share one stage slot that holds either a subscribe flag, an empty request, or a
 * response that says whether the window may close. Only one stage is held at a time, so writing
 * one stage drops the one set before it. The explicit IRpcCallbackMessage members route generic
 * callback code to the same properties, so both paths read and write the one shared slot. The
 * nested Request and Response are protobuf messages in their own right.
 */
using System;
using ProtoBuf;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Menu;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    [global::ProtoBuf.ProtoContract()]
    internal class CloseWindow : global::ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<BrowserId, CloseWindow.Request, CloseWindow.Response>
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"target")]
        internal DotNetBrowser.Internal.Rpc.BrowserId Target { get; set; }

        /// <summary>
        /// Backing store for the stage. Its discriminator records which of field numbers 2, 3 or 4
        /// is active. For example, set Subscribe to true and then set request to a new Request:
        /// Subscribe now reads false, because Is(2) no longer holds.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
        [global::ProtoBuf.ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Returns false whenever another stage is active or nothing is set, so a false read
            // does not tell "unset" apart from "explicitly false".
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
        }

        /// <summary>
        /// protobuf-net calls this to decide whether to write field 2. Assigning Subscribe, even to
        /// false, makes field 2 the active case, so it is then written.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
        /// <summary>
        /// Clears the slot only when field 2 is the active case. Any other active stage is left
        /// untouched.
        /// </summary>
        internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [global::ProtoBuf.ProtoMember(3)]
        internal Request request
        {
            // Yields null unless field 3 is active. The setter below stores only a Request under
            // discriminator 3, which keeps the cast valid.
            get => __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : default(Request);
            set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, value);
        }

        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
        internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [global::ProtoBuf.ProtoMember(4)]
        internal Response response
        {
            // Yields null unless field 4 is active.
            get => __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : default(Response);
            set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, value);
        }

        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
        internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((CloseWindow) obj);
        }

        private bool Equals(CloseWindow other)
        {
            if (!Equals(Target, other.Target)) return false;
            // Compares getter values, so an empty stage and a stage holding an explicit false
            // Subscribe compare equal here.
            if (!Equals(Subscribe, other.Subscribe)) return false;
            if (!Equals(request, other.request)) return false;
            if (!Equals(response, other.response)) return false;
            return true;
        }

        public override string ToString() =>
            "CloseWindow" + "{" +
            "Target: " + Target + "; " +
            "Subscribe: " + Subscribe + "; " +
            "request: " + request + "; " +
            "response: " + response + "; " +
            "}";

        public override int GetHashCode()
        {
            var hashCode = typeof(CloseWindow).GetHashCode();
            if (Target != null) hashCode = hashCode ^ Target.GetHashCode();
            // The bool Subscribe is always XORed in. The request and response are null-checked,
            // because at most one of them is ever non-null.
            hashCode = hashCode ^ Subscribe.GetHashCode();
            if (request != null) hashCode = hashCode ^ request.GetHashCode();
            if (response != null) hashCode = hashCode ^ response.GetHashCode();
            return hashCode;
        }

        public string FullMessageName => "rpc.CloseWindow";

        /// <summary>
        /// The explicit interface members expose the lowercase protobuf properties under the
        /// callback contract's names. Each one forwards straight to the stage-backed property, so
        /// the same one-stage rule applies.
        /// </summary>
        BrowserId IRpcCallbackMessage<BrowserId, Request, Response>.Target
        {
            get => Target;
            set => Target = value;
        }

        bool IRpcCallbackMessage<BrowserId, Request, Response>.Subscribe
        {
            get => Subscribe;
            set => Subscribe = value;
        }

        Request IRpcCallbackMessage<BrowserId, Request, Response>.Request
        {
            get => request;
            set => request = value;
        }

        Response IRpcCallbackMessage<BrowserId, Request, Response>.Response
        {
            get => response;
            set => response = value;
        }

        public static readonly CloseWindow DefaultInstance = new CloseWindow();

        [global::ProtoBuf.ProtoContract()]
        internal class Request : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Request) obj);
            }

            /// <summary>
            /// Request has no fields, so any two Request instances are equal. Its hash is the type
            /// hash alone.
            /// </summary>
            private bool Equals(Request other) => true;

            public override string ToString() =>
                "Request";

            public override int GetHashCode()
            {
                var hashCode = typeof(Request).GetHashCode();
                return hashCode;
            }

            public string FullMessageName => "rpc.Request";

            public static readonly Request DefaultInstance = new Request();
        }

        [global::ProtoBuf.ProtoContract()]
        internal class Response : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

            /// <summary>
            /// The tag is 2, so the wire data must carry can_close under field number 2. This
            /// message uses no field 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"can_close")]
            internal bool CanClose { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((Response) obj);
            }

            private bool Equals(Response other)
            {
                if (!Equals(CanClose, other.CanClose)) return false;
                return true;
            }

            public override string ToString() =>
                "Response" + "{" +
                "CanClose: " + CanClose + "; " +
                "}";

            public override int GetHashCode()
            {
                var hashCode = typeof(Response).GetHashCode();
                // bool.GetHashCode returns 1 for true and 0 for false. So CanClose false leaves
                // the type hash unchanged, and true flips its lowest bit.
                hashCode = hashCode ^ CanClose.GetHashCode();
                return hashCode;
            }

            public string FullMessageName => "rpc.Response";

            public static readonly Response DefaultInstance = new Response();
        }
    }
}
