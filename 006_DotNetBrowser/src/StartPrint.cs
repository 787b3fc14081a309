/*
 * Models the print callback exchange as one protobuf-net envelope: a target BrowserId plus a oneof
 * stage holding either a subscribe flag, a Request or a Response. The nested Request has no
 * fields, and the nested Response holds a oneof action that chooses between showing a print
 * preview and cancelling, each marked by an Empty message. Explicit IRpcCallbackMessage members
 * expose target, subscribe, request and response under the interface's names, so the callback
 * machinery can fill and read the envelope without knowing its concrete type. Equality and hashing
 * go through the getters, so an inactive stage case counts as its default value.
 */
using System;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using ProtoBuf;

namespace DotNetBrowser
{
    namespace Browser
    {
        namespace Internal
        {
            namespace Rpc
            {
                /// <summary>
                /// The class is both a wire message and the callback envelope type passed as
                /// typeof(StartPrint) in PrintServiceCommands.
                /// </summary>
                [global::ProtoBuf.ProtoContractAttribute()]
                internal class StartPrint : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage,DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.BrowserId,DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request, DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response>
                {
                    /// <summary>
                    /// Unknown wire fields are kept here and ignored by equality and hashing.
                    /// </summary>
                    private global::ProtoBuf.IExtension __pbn__extensionData;
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                    /// <summary>
                    /// Tag 1 sits outside the oneof, so it can be set together with any stage case.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"target", IsRequired = false)]
                    internal DotNetBrowser.Internal.Rpc.BrowserId Target { get; set; }

                    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"subscribe", IsRequired = false)]
                    internal bool Subscribe
                    {
                        // Reads true only when the stage holds tag 2 with value true; while
                        // request or response is set it reads false.
                        get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool);
                        // Assigning, even false, switches the stage to tag 2 and drops any request
                        // or response held before.
                        set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(2, value);
                    }

                    /// <summary>
                    /// protobuf-net calls ShouldSerialize methods to decide whether to write a
                    /// member, so only the active stage case goes on the wire; Subscribe set to
                    /// false is still written once assigned.
                    /// </summary>
                    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
                    /// <summary>
                    /// Clears the stage only if tag 2 is the active case; a stored request or
                    /// response is left alone.
                    /// </summary>
                    internal void ResetSubscribe() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

                    /// <summary>
                    /// Lower-case because C# forbids a member with the same name as the nested type
                    /// Request in one class; the interface exposes it under the name Request.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"request", IsRequired = false)]
                    internal DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request request
                    {
                        // Casts the stored object only when tag 3 is active; otherwise returns
                        // null.
                        get => __pbn__stage.Is(3) ? (DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request)__pbn__stage.Object : default(DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request);
                        // Replaces whichever stage case was set before.
                        set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(3, value);
                    }

                    internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
                    internal void Resetrequest() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

                    /// <summary>
                    /// Tag 4, the last case of the stage oneof.
                    /// </summary>
                    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"response", IsRequired = false)]
                    internal DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response response
                    {
                        get => __pbn__stage.Is(4) ? (DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response)__pbn__stage.Object : default(DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response);
                        set => __pbn__stage = new global::ProtoBuf.DiscriminatedUnion32Object(4, value);
                    }

                    internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
                    internal void Resetresponse() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);
                    /// <summary>
                    /// One slot shared by tags 2, 3 and 4: it records the active tag and holds
                    /// either the bool or the object, which is how the three cases exclude each
                    /// other.
                    /// </summary>
                    private global::ProtoBuf.DiscriminatedUnion32Object __pbn__stage;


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

                        return Equals((StartPrint) obj);
                    }

                    /// <summary>
                    /// Compares through the getters, so inactive stage cases read as defaults; for
                    /// example, an envelope with Subscribe set to false and one with no stage both
                    /// read false, null, null and compare equal when their targets match.
                    /// </summary>
                    private bool Equals(StartPrint other)
                    {
                        if (!Equals(Target, other.Target))
                        {
                            return false;
                        }

                        if (!Equals(Subscribe, other.Subscribe))
                        {
                            return false;
                        }

                        if (!Equals(request, other.request))
                        {
                            return false;
                        }

                        if (!Equals(response, other.response))
                        {
                            return false;
                        }

                        return true;
                    }

                    /// <summary>
                    /// Subscribe prints False whenever it is not the active stage case, because its
                    /// getter falls back to default.
                    /// </summary>
                    public override string ToString()
                    {
                        return "StartPrint{" +
                               "Target: " + Target?.ToString() + "; " +
                               "Subscribe: " + Subscribe + "; " +
                               "request: " + request?.ToString() + "; " +
                               "response: " + response?.ToString() + "; " +
                               "}";
                    }

                    /// <summary>
                    /// Subscribe is always mixed in, XORing 1 for true and 0 for false; inactive
                    /// request or response cases read null and are skipped.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        var hashCode = GetType().GetHashCode();
                        if (Target != null)
                        {
                            hashCode ^= Target.GetHashCode();
                        }

                        {
                            var value = Subscribe;
                            hashCode ^= value.GetHashCode();
                        }

                        if (request != null)
                        {
                            hashCode ^= request.GetHashCode();
                        }

                        if (response != null)
                        {
                            hashCode ^= response.GetHashCode();
                        }

                        return hashCode;
                    }


                    public string FullName
                        => "tordetix.browsercore.print.StartPrint";

                    /// <summary>
                    /// Shared envelope with no target and no stage set.
                    /// </summary>
                    public static readonly StartPrint DefaultInstance = new StartPrint();

                    /// <summary>
                    /// Has no fields, so every Request equals every other and all share one hash.
                    /// </summary>
                    [global::ProtoBuf.ProtoContractAttribute()]
                    internal class Request : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
                    {
                        private global::ProtoBuf.IExtension __pbn__extensionData;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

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

                            return Equals((Request) obj);
                        }

                        /// <summary>
                        /// Nothing to compare; the outer Equals already checked the runtime type,
                        /// so any two Requests are equal.
                        /// </summary>
                        private bool Equals(Request other)
                        {
                            return true;
                        }

                        public override string ToString()
                        {
                            return "Request";
                        }

                        public override int GetHashCode()
                        {
                            // Only the runtime type feeds the hash, matching Equals.
                            var hashCode = GetType().GetHashCode();
                            return hashCode;
                        }


                        public string FullName
                            => "tordetix.browsercore.print.Request";

                        public static readonly Request DefaultInstance = new Request();
                    }

                    /// <summary>
                    /// Reply to the print callback; its action oneof picks between ShowPrintPreview
                    /// and Cancel.
                    /// </summary>
                    [global::ProtoBuf.ProtoContractAttribute()]
                    internal class Response : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
                    {
                        private global::ProtoBuf.IExtension __pbn__extensionData;

                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

                        /// <summary>
                        /// Tag 2, holding an Empty message: what carries meaning is that this case
                        /// is set, not its contents.
                        /// </summary>
                        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"show_print_preview", IsRequired = false)]
                        internal Google.Protobuf.WellKnownTypes.Empty ShowPrintPreview
                        {
                            // Returns null unless tag 2 is the active case.
                            get => __pbn__action.Is(2) ? (Google.Protobuf.WellKnownTypes.Empty) __pbn__action.Object : default(Google.Protobuf.WellKnownTypes.Empty);
                            // Setting this replaces Cancel if it was the active case.
                            set => __pbn__action = new global::ProtoBuf.DiscriminatedUnionObject(2, value);
                        }

                        /// <summary>
                        /// Only the active action is written, since protobuf-net consults
                        /// ShouldSerialize methods before writing.
                        /// </summary>
                        internal bool ShouldSerializeShowPrintPreview() => __pbn__action.Is(2);
                        internal void ResetShowPrintPreview() =>global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__action, 2);

                        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"cancel", IsRequired = false)]
                        internal Google.Protobuf.WellKnownTypes.Empty Cancel
                        {
                            get => __pbn__action.Is(3) ? (Google.Protobuf.WellKnownTypes.Empty) __pbn__action.Object : default(Google.Protobuf.WellKnownTypes.Empty);
                            set => __pbn__action = new global::ProtoBuf.DiscriminatedUnionObject(3, value);
                        }

                        internal bool ShouldSerializeCancel() => __pbn__action.Is(3);
                        internal void ResetCancel() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__action, 3);
                        /// <summary>
                        /// Single slot for tags 2 and 3; DiscriminatedUnionObject stores an object,
                        /// which fits both message-typed cases.
                        /// </summary>
                        private global::ProtoBuf.DiscriminatedUnionObject __pbn__action;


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

                            return Equals((Response) obj);
                        }

                        /// <summary>
                        /// With neither action set both properties read null and the responses
                        /// compare equal; set Empty instances compare through their own Equals.
                        /// </summary>
                        private bool Equals(Response other)
                        {
                            if (!Equals(ShowPrintPreview, other.ShowPrintPreview))
                            {
                                return false;
                            }

                            if (!Equals(Cancel, other.Cancel))
                            {
                                return false;
                            }

                            return true;
                        }

                        public override string ToString()
                        {
                            return "Response{" + 
                                   "ShowPrintPreview: " + ShowPrintPreview?.ToString() + "; " +
                                   "Cancel: " + Cancel?.ToString() + "; " +
                                   "}";
                        }

                        /// <summary>
                        /// At most one action is active, so at most one of the two XORs happens;
                        /// with none set the hash is the type's hash alone.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            var hashCode = GetType().GetHashCode();
                            if (ShowPrintPreview != null)
                            {
                                hashCode ^= ShowPrintPreview.GetHashCode();
                            }

                            if (Cancel != null)
                            {
                                hashCode ^= Cancel.GetHashCode();
                            }

                            return hashCode;
                        }


                        public string FullName
                            => "tordetix.browsercore.print.Response";

                        public static readonly Response DefaultInstance = new Response();
                    }

                    /// <summary>
                    /// Explicit IRpcCallbackMessage members map the interface's names onto the
                    /// protobuf properties, so setting Request or Response through the interface
                    /// also switches the stage oneof.
                    /// </summary>
                    DotNetBrowser.Internal.Rpc.BrowserId
                        DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request,
                            DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response>.Target
                    {
                        get => Target;
                        set => Target = value;
                    }

                    bool
                        DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request,
                            DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response>.Subscribe
                    {
                        // Goes through the Subscribe property, so reading it while a request or
                        // response is set returns false.
                        get => Subscribe;
                        set => Subscribe = value;
                    }

                    DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request
                        DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request,
                            DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response>.Request
                    {
                        // Setting it through the interface drops any subscribe flag or response
                        // already stored.
                        get => request;
                        set => request = value;
                    }

                    DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response
                        DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Browser.Internal.Rpc.StartPrint.Request,
                            DotNetBrowser.Browser.Internal.Rpc.StartPrint.Response>.Response
                    {
                        get => response;
                        set => response = value;
                    }
                }

            }
        }
    }
}
