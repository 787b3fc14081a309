/*
 * Defines the protobuf-net wire message for a paint callback on a web dialog, together with its
 * nested Request and Response payloads. Target identifies the dialog, and a single stage slot
 * holds exactly one of Subscribe, request or response, so assigning any of them replaces whichever
 * was set before. The explicit IRpcCallbackMessage properties map onto these same members, letting
 * generic callback code address the dialog and read or write the stage. Equality, hashing and
 * ToString all read through the property getters, so a stage that is not active counts as its
 * default value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Os.Internal.Rpc;

namespace DotNetBrowser.Browser.Internal.Rpc
{
    /// <summary>
    /// Unknown fields are kept in the extension object, so a message that passes through this type
    /// does not lose fields it does not declare.
    /// </summary>
    [pb::ProtoContract()]
    internal class PaintContents : pb::IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage, IRpcCallbackMessage<WebDialogId, PaintContents.Request, PaintContents.Response>
    {
        private pb::IExtension __pbn__extensionData;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

        /// <summary>
        /// Field 1 sits outside the stage union, so Target is kept no matter which stage is
        /// assigned.
        /// </summary>
        [pb::ProtoMember(1, IsRequired = false, Name=@"target", DataFormat = pb::DataFormat.Default)]
        internal DotNetBrowser.Internal.Rpc.WebDialogId Target { get; set; }

        /// <summary>
        /// Shared storage for fields 2, 3 and 4, tagged with the field number of the active case,
        /// which makes the three properties mutually exclusive.
        /// </summary>
        private pb::DiscriminatedUnion32Object __pbn__stage;
        [pb::ProtoMember(2, IsRequired = false, Name=@"subscribe", DataFormat = pb::DataFormat.Default)]
        internal bool Subscribe
        {
            // Returns false unless field 2 is the active case. For example, after Subscribe = true
            // and then request = r, this getter reads false.
            get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
            // Assigning false still marks field 2 as active, so an explicit false is written to
            // the wire rather than omitted.
            set { __pbn__stage = new pb::DiscriminatedUnion32Object(2, value); }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether to write field 2, so only the active case is
        /// serialized.
        /// </summary>
        internal bool ShouldSerializeSubscribe() { return __pbn__stage.Is(2); }
        /// <summary>
        /// Clears the slot only when field 2 is the active case, and leaves a request or response
        /// in place otherwise.
        /// </summary>
        internal void ResetSubscribe() { pb::DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2); }

        [pb::ProtoMember(3, IsRequired = false, Name=@"request", DataFormat = pb::DataFormat.Default)]
        internal PaintContents.Request request
        {
            // The cast is safe because the slot is checked for case 3 first. Any other case yields
            // null.
            get { return __pbn__stage.Is(3) ? (PaintContents.Request) __pbn__stage.Object : default(PaintContents.Request); }
            set { __pbn__stage = new pb::DiscriminatedUnion32Object(3, value); }
        }
        /// <summary>
        /// Makes the serializer write field 3 only when it holds the active stage.
        /// </summary>
        internal bool ShouldSerializerequest() { return __pbn__stage.Is(3); }
        internal void Resetrequest() { pb::DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3); }

        [pb::ProtoMember(4, IsRequired = false, Name=@"response", DataFormat = pb::DataFormat.Default)]
        internal PaintContents.Response response
        {
            // Yields null unless the slot holds case 4, even if a request or Subscribe was set
            // earlier.
            get { return __pbn__stage.Is(4) ? (PaintContents.Response) __pbn__stage.Object : default(PaintContents.Response); }
            set { __pbn__stage = new pb::DiscriminatedUnion32Object(4, value); }
        }
        internal bool ShouldSerializeresponse() { return __pbn__stage.Is(4); }
        internal void Resetresponse() { pb::DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4); }

        /// <summary>
        /// Objects are equal only when they are the same runtime type and match member by member.
        /// </summary>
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

            // The exact type check, rather than an is check, keeps equality symmetric if a
            // subclass ever compares against this type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PaintContents) obj);
        }

        /// <summary>
        /// Compares through the getters, so a message with Subscribe explicitly set to false equals
        /// one with no stage set at all.
        /// </summary>
        private bool Equals(PaintContents other)
        {
            if (!System.Object.Equals(Target, other.Target))
            {
                return false;
            }

            if (!System.Object.Equals(Subscribe, other.Subscribe))
            {
                return false;
            }

            if (!System.Object.Equals(request, other.request))
            {
                return false;
            }

            if (!System.Object.Equals(response, other.response))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return $@"PaintContents{{Target: {Target}; Subscribe: {Subscribe}; request: {request}; response: {response}; }}";
        }

        /// <summary>
        /// Combines the type's hash with each non-null member by XOR, so objects that are equal
        /// under Equals also get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var result = typeof(PaintContents).GetHashCode();

            if (Target != null)
            {
                result ^= Target.GetHashCode();
            }

            // Subscribe is always mixed in, because a bool getter never yields null and reads
            // false when inactive.
            result ^= Subscribe.GetHashCode();

            if (request != null)
            {
                result ^= request.GetHashCode();
            }

            if (response != null)
            {
                result ^= response.GetHashCode();
            }

            return result;
        }

        public string FullName => "tordetix.browsercore.browser.PaintContents";

        /// <summary>
        /// The explicit interface members forward to the protobuf properties, so setting Request or
        /// Subscribe through the interface also switches the stage.
        /// </summary>
        WebDialogId IRpcCallbackMessage<WebDialogId, PaintContents.Request, PaintContents.Response>.Target
        {
            get { return Target; }
            set { Target = value; }
        }

        bool IRpcCallbackMessage<WebDialogId, PaintContents.Request, PaintContents.Response>.Subscribe
        {
            get { return Subscribe; }
            set { Subscribe = value; }
        }

        /// <summary>
        /// The interface exposes a capitalized Request, which maps onto the lowercase request
        /// member that carries field 3.
        /// </summary>
        PaintContents.Request IRpcCallbackMessage<WebDialogId, PaintContents.Request, PaintContents.Response>.Request
        {
            get { return request; }
            set { request = value; }
        }

        PaintContents.Response IRpcCallbackMessage<WebDialogId, PaintContents.Request, PaintContents.Response>.Response
        {
            get { return response; }
            set { response = value; }
        }

        // ReSharper disable once InconsistentNaming
        public static readonly PaintContents DefaultInstance = new PaintContents();

        /// <summary>
        /// The paint request payload carries the process id, the view size, the dirty rectangle,
        /// the scale factor and the memory reference.
        /// </summary>
        [pb::ProtoContract()]
        internal class Request : pb::IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
        {
            private pb::IExtension __pbn__extensionData;
            pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

            [pb::ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = pb::DataFormat.Default)]
            internal ProcessId Pid { get; set; }

            [pb::ProtoMember(2, IsRequired = false, Name=@"view_size", DataFormat = pb::DataFormat.Default)]
            internal Size ViewSize { get; set; }

            [pb::ProtoMember(3, IsRequired = false, Name=@"dirty_rect", DataFormat = pb::DataFormat.Default)]
            internal Rect DirtyRect { get; set; }

            /// <summary>
            /// FixedSize writes the double as an 8-byte value, which is the standard protobuf
            /// encoding for doubles.
            /// </summary>
            [pb::ProtoMember(4, IsRequired = false, Name=@"scale_factor", DataFormat = pb::DataFormat.FixedSize)]
            internal double ScaleFactor { get; set; }

            [pb::ProtoMember(5, IsRequired = false, Name=@"memory", DataFormat = pb::DataFormat.Default)]
            internal Memory Memory { get; set; }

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

                return Equals((PaintContents.Request) obj);
            }

            /// <summary>
            /// Each member is compared with Object.Equals, so null members match only null, and the
            /// nested types use their own Equals.
            /// </summary>
            private bool Equals(PaintContents.Request other)
            {
                if (!System.Object.Equals(Pid, other.Pid))
                {
                    return false;
                }

                if (!System.Object.Equals(ViewSize, other.ViewSize))
                {
                    return false;
                }

                if (!System.Object.Equals(DirtyRect, other.DirtyRect))
                {
                    return false;
                }

                // ScaleFactor is boxed for Object.Equals, which makes NaN equal to NaN here,
                // unlike the == operator.
                if (!System.Object.Equals(ScaleFactor, other.ScaleFactor))
                {
                    return false;
                }

                if (!System.Object.Equals(Memory, other.Memory))
                {
                    return false;
                }

                return true;
            }

            public override string ToString()
            {
                return $@"Request{{Pid: {Pid}; ViewSize: {ViewSize}; DirtyRect: {DirtyRect}; ScaleFactor: {ScaleFactor}; Memory: {Memory}; }}";
            }

            /// <summary>
            /// Null members are skipped instead of being hashed, which matches Equals, where two
            /// nulls count as equal.
            /// </summary>
            public override int GetHashCode()
            {
                var result = typeof(Request).GetHashCode();

                if (Pid != null)
                {
                    result ^= Pid.GetHashCode();
                }

                if (ViewSize != null)
                {
                    result ^= ViewSize.GetHashCode();
                }

                if (DirtyRect != null)
                {
                    result ^= DirtyRect.GetHashCode();
                }

                // ScaleFactor is a value type and never null, so it is always folded into the
                // hash.
                result ^= ScaleFactor.GetHashCode();

                if (Memory != null)
                {
                    result ^= Memory.GetHashCode();
                }

                return result;
            }

            public string FullName => @"tordetix.browsercore.browser.Request";

            // ReSharper disable once InconsistentNaming
            public static readonly Request DefaultInstance = new Request();
        }

        /// <summary>
        /// The response has no fields of its own and serves only as the acknowledging stage of the
        /// callback.
        /// </summary>
        [pb::ProtoContract()]
        internal class Response : pb::IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
        {
            private pb::IExtension __pbn__extensionData;
            pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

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

                return Equals((PaintContents.Response) obj);
            }

            /// <summary>
            /// With no fields to compare, any two Response instances are equal once the type check
            /// in the public Equals passes.
            /// </summary>
            private bool Equals(PaintContents.Response other)
            {
                return true;
            }

            public override string ToString()
            {
                return $@"Response";
            }

            /// <summary>
            /// Only the type contributes to the hash, so every Response hashes the same, which is
            /// consistent with every Response being equal.
            /// </summary>
            public override int GetHashCode()
            {
                var result = typeof(Response).GetHashCode();
                return result;
            }

            public string FullName => @"tordetix.browsercore.browser.Response";

            // ReSharper disable once InconsistentNaming
            public static readonly Response DefaultInstance = new Response();
        }
    }

}

#endregion Designer generated code
