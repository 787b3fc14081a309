/*
 * Defines two protobuf-net message types for the same subscribe, request and response exchange:
 * one is addressed by a BrowserId and the other by a WebDialogId. Each outer message has a target
 * and a single stage slot. The slot holds at most one of three things: a subscribe flag, a Request
 * carrying a service name, or a Response carrying a success flag. Writing any stage member
 * replaces whatever the slot held before. The same slot is also exposed through
 * IRpcCallbackMessage, so generic callback code reads and writes the same state. Equality, hashing
 * and ToString all read through the stage getters, so unset members appear as false or null.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Plugin.Internal.Rpc;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// Field numbers 1 to 4 form the wire layout. Fields 2, 3 and 4 share the stage slot, so a
    /// decoded message keeps only the last of them that was read.
    /// </summary>
    [global::ProtoBuf.ProtoContract]
    internal class UpdateMachPort : global::ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<BrowserId, UpdateMachPort.Request, UpdateMachPort.Response>
    {
        /// <summary>
        /// Holds fields that protobuf-net reads but does not map to a member, so they are kept
        /// across a read and rewrite. GetExtensionObject creates it only when asked to.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The one slot shared by Subscribe, request and response. It stores a single discriminator
        /// (2, 3 or 4) along with its value, and each getter checks the discriminator before
        /// reading.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A plain field outside the stage, so setting it never disturbs Subscribe, request or
        /// response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"target")]
        internal DotNetBrowser.Internal.Rpc.BrowserId Target { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Returns false in three cases: Subscribe was set to false, the slot holds request or
            // response, or the slot is empty. Use ShouldSerializeSubscribe to tell these cases
            // apart.
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            // Any assignment here, even false, replaces a stored request or response.
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
        }
        /// <summary>
        /// protobuf-net writes field 2 only while this returns true, so an explicit false is sent
        /// but an unset flag is not.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
        /// <summary>
        /// Clears the slot only if it currently holds Subscribe; a stored request or response is
        /// left alone.
        /// </summary>
        internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [global::ProtoBuf.ProtoMember(3)]
        internal Request request
        {
            // The cast runs only when discriminator 3 is stored, so it never meets a Response
            // object.
            get { return __pbn__stage.Is(3) ? ((UpdateMachPort.Request) __pbn__stage.Object) : null; }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, value); }
        }

        /// <summary>
        /// protobuf-net checks this to decide whether to write field 3.
        /// </summary>
        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);

        internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [global::ProtoBuf.ProtoMember(4)]
        internal Response response
        {
            // Reads null unless the slot holds discriminator 4.
            get { return __pbn__stage.Is(4) ? ((UpdateMachPort.Response) __pbn__stage.Object) : null; }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, value); }
        }

        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);

        internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        /// <summary>
        /// Requires the exact same runtime type before comparing members, so an instance of a
        /// derived type never equals one of this type.
        /// </summary>
        public override bool Equals(object obj) =>
            obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateMachPort) obj));

        /// <summary>
        /// Compares through the getters. An empty stage therefore equals an explicit Subscribe of
        /// false when the targets match. request and response are compared with their own Equals,
        /// which compares field values.
        /// </summary>
        private bool Equals(UpdateMachPort other) => object.Equals(Target, other.Target)
                                                && object.Equals(Subscribe, other.Subscribe)
                                                && object.Equals(request, other.request)
                                                && object.Equals(response, other.response);

        public override string ToString() =>
            $"UpdateMachPort{{Target: {Target}; Subscribe: {Subscribe}; request: {request}; response: {response}; }}";

        /// <summary>
        /// XORs the type's hash with each member's hash. Null members add 0, and a bool adds 1 for
        /// true and 0 for false. Example: Target null, Subscribe true and nothing else gives
        /// typeof(UpdateMachPort).GetHashCode() ^ 1.
        /// </summary>
        public override int GetHashCode() => (((((typeof(UpdateMachPort).GetHashCode()
                                                          ^ ((Target == null) ? 0 : Target.GetHashCode()))
                                                         ^ Subscribe.GetHashCode())
                                                        ^ ((request == null) ? 0 : request.GetHashCode()))
                                                       ^ ((response == null) ? 0 : response.GetHashCode())));

        /// <summary>
        /// A constant name string; it does not depend on any field value.
        /// </summary>
        public string FullName => @"tordetix.browsercore.browser.UpdateMachPort";

        /// <summary>
        /// These interface members forward to the internal properties above, so code working
        /// through IRpcCallbackMessage shares the same stage slot. For example, setting Request
        /// through the interface clears Subscribe and Response.
        /// </summary>
        BrowserId IRpcCallbackMessage<BrowserId, Request, Response>.Target
        {
            get { return this.Target; }
            set { this.Target = value; }
        }

        bool IRpcCallbackMessage<BrowserId, Request, Response>.Subscribe
        {
            get { return this.Subscribe; }
            set { this.Subscribe = value; }
        }

        Request IRpcCallbackMessage<BrowserId, Request, Response>.Request
        {
            get { return this.request; }
            set { this.request = value; }
        }

        Response IRpcCallbackMessage<BrowserId, Request, Response>.Response
        {
            get { return this.response; }
            set { this.response = value; }
        }

        /// <summary>
        /// A shared empty instance: Target is null and the stage is empty, so Subscribe reads false
        /// and request and response read null.
        /// </summary>
        public static readonly UpdateMachPort DefaultInstance = new UpdateMachPort();

        /// <summary>
        /// The payload of stage field 3, carrying a single service name.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        internal class Request : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// DefaultValue("") lets protobuf-net skip writing an empty name. The initializer makes
            /// a message decoded without field 1 read "" rather than null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"service_name")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string ServiceName { get; set; } = "";

            public override bool Equals(object obj) =>
                obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateMachPort.Request) obj));

            /// <summary>
            /// Strings compare ordinally here, so names that differ only in case are unequal.
            /// </summary>
            private bool Equals(UpdateMachPort.Request other) => object.Equals(ServiceName, other.ServiceName);

            public override string ToString() =>
                $"Request{{ServiceName: {ServiceName}; }}";

            /// <summary>
            /// An empty name still adds its string hash; only a name explicitly set to null adds 0.
            /// </summary>
            public override int GetHashCode() => ((typeof(UpdateMachPort.Request).GetHashCode()
                                                        ^ ((ServiceName == null) ? 0 : ServiceName.GetHashCode())));

            public string FullName => @"tordetix.browsercore.browser.Request";

            /// <summary>
            /// A shared instance whose ServiceName is "".
            /// </summary>
            public static readonly UpdateMachPort.Request DefaultInstance = new UpdateMachPort.Request();

        }

        /// <summary>
        /// The payload of stage field 4, carrying one success flag.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        internal class Response : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// Defaults to false, so a message decoded without field 1 reads as not successful.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name = @"success")]
            internal bool Success { get; set; }

            public override bool Equals(object obj) =>
                obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateMachPort.Response) obj));

            private bool Equals(UpdateMachPort.Response other) => object.Equals(Success, other.Success);

            public override string ToString() =>
                $"Response{{Success: {Success}; }}";

            /// <summary>
            /// Example: Success true gives typeof(UpdateMachPort.Response).GetHashCode() ^ 1, while
            /// false leaves the type hash unchanged.
            /// </summary>
            public override int GetHashCode() => ((typeof(UpdateMachPort.Response).GetHashCode()
                                                        ^ Success.GetHashCode()));

            public string FullName => @"tordetix.browsercore.browser.Response";

            public static readonly UpdateMachPort.Response DefaultInstance = new UpdateMachPort.Response();

        }
    }

    /// <summary>
    /// Uses the same stage layout and rules as UpdateMachPort, but the target is a WebDialogId, so
    /// the callback interface is bound to dialog identifiers.
    /// </summary>
    [global::ProtoBuf.ProtoContract]
    internal class UpdateDialogMachPort : global::ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<WebDialogId, UpdateDialogMachPort.Request, UpdateDialogMachPort.Response>
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The stage slot for fields 2 to 4; it holds one value at a time, as in UpdateMachPort.
        /// </summary>
        private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The dialog identifier, kept outside the stage so that changing the stage does not affect
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"target")]
        internal DotNetBrowser.Internal.Rpc.WebDialogId Target { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"subscribe")]
        internal bool Subscribe
        {
            // Also reads false when the slot holds request, response or nothing.
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
        }
        /// <summary>
        /// Lets an explicit false be written while an unset flag is skipped.
        /// </summary>
        internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
        internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

        [global::ProtoBuf.ProtoMember(3)]
        internal Request request
        {
            // Reads null unless discriminator 3 is stored.
            get { return __pbn__stage.Is(3) ? ((UpdateDialogMachPort.Request) __pbn__stage.Object) : null; }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, value); }
        }

        internal bool ShouldSerializerequest() => __pbn__stage.Is(3);

        internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

        [global::ProtoBuf.ProtoMember(4)]
        internal Response response
        {
            // Reads null unless discriminator 4 is stored.
            get { return __pbn__stage.Is(4) ? ((UpdateDialogMachPort.Response) __pbn__stage.Object) : null; }
            set { __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, value); }
        }

        internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);

        internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

        public override bool Equals(object obj) =>
            obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateDialogMachPort) obj));

        /// <summary>
        /// Equal when the targets and all three stage reads match; the payloads compare by their
        /// field values.
        /// </summary>
        private bool Equals(UpdateDialogMachPort other) => object.Equals(Target, other.Target)
                                                && object.Equals(Subscribe, other.Subscribe)
                                                && object.Equals(request, other.request)
                                                && object.Equals(response, other.response);

        public override string ToString() =>
            $"UpdateDialogMachPort{{Target: {Target}; Subscribe: {Subscribe}; request: {request}; response: {response}; }}";

        /// <summary>
        /// Uses the same XOR scheme as UpdateMachPort, but seeded with this type's hash.
        /// </summary>
        public override int GetHashCode() => (((((typeof(UpdateDialogMachPort).GetHashCode()
                                                          ^ ((Target == null) ? 0 : Target.GetHashCode()))
                                                         ^ Subscribe.GetHashCode())
                                                        ^ ((request == null) ? 0 : request.GetHashCode()))
                                                       ^ ((response == null) ? 0 : response.GetHashCode())));

        public string FullName => @"tordetix.browsercore.browser.UpdateDialogMachPort";

        /// <summary>
        /// Forwards to the internal members, so generic callback code shares the same stage slot.
        /// </summary>
        WebDialogId IRpcCallbackMessage<WebDialogId, Request, Response>.Target
        {
            get { return this.Target; }
            set { this.Target = value; }
        }

        bool IRpcCallbackMessage<WebDialogId, Request, Response>.Subscribe
        {
            get { return this.Subscribe; }
            set { this.Subscribe = value; }
        }

        Request IRpcCallbackMessage<WebDialogId, Request, Response>.Request
        {
            get { return this.request; }
            set { this.request = value; }
        }

        Response IRpcCallbackMessage<WebDialogId, Request, Response>.Response
        {
            get { return this.response; }
            set { this.response = value; }
        }

        /// <summary>
        /// A shared empty instance: Target is null and the stage is unset.
        /// </summary>
        public static readonly UpdateDialogMachPort DefaultInstance = new UpdateDialogMachPort();

        /// <summary>
        /// Has the same shape as UpdateMachPort.Request but is a separate type, so the exact-type
        /// check keeps the two from ever comparing equal.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        internal class Request : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// An empty string is both the initial value and the declared default, so an empty name
            /// is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"service_name")]
            [global::System.ComponentModel.DefaultValue("")]
            internal string ServiceName { get; set; } = "";

            public override bool Equals(object obj) =>
                obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateDialogMachPort.Request) obj));

            private bool Equals(UpdateDialogMachPort.Request other) => object.Equals(ServiceName, other.ServiceName);

            public override string ToString() =>
                $"Request{{ServiceName: {ServiceName}; }}";

            public override int GetHashCode() => ((typeof(UpdateDialogMachPort.Request).GetHashCode()
                                                        ^ ((ServiceName == null) ? 0 : ServiceName.GetHashCode())));

            public string FullName => @"tordetix.browsercore.browser.Request";

            public static readonly UpdateDialogMachPort.Request DefaultInstance = new UpdateDialogMachPort.Request();

        }

        /// <summary>
        /// The dialog variant's response payload, with one success flag.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        internal class Response : global::ProtoBuf.IExtensible, IRpcMessage
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            [global::ProtoBuf.ProtoMember(1, Name = @"success")]
            internal bool Success { get; set; }

            public override bool Equals(object obj) =>
                obj != null && (ReferenceEquals(this, obj) || obj.GetType() == this.GetType() && Equals((UpdateDialogMachPort.Response) obj));

            private bool Equals(UpdateDialogMachPort.Response other) => object.Equals(Success, other.Success);

            public override string ToString() =>
                $"Response{{Success: {Success}; }}";

            /// <summary>
            /// A true Success XORs 1 into the type hash; false leaves the type hash as it is.
            /// </summary>
            public override int GetHashCode() => ((typeof(UpdateDialogMachPort.Response).GetHashCode()
                                                        ^ Success.GetHashCode()));

            public string FullName => @"tordetix.browsercore.browser.Response";

            public static readonly UpdateDialogMachPort.Response DefaultInstance = new UpdateDialogMachPort.Response();

        }
    }

}
