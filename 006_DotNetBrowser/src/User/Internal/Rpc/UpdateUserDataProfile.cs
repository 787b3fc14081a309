/*
 * Holds one RPC callback message as a Protocol Buffers object: an optional target browser id plus
 * at most one "stage" value, which is a subscribe flag, a Request carrying two UserDataProfile
 * messages, or a Response choosing between two Empty markers. The stage is kept in one object slot
 * tagged by a case enum, and every setter updates both together so readers can trust the case.
 * Messages round-trip through InternalMergeFrom and InternalWriteTo, and CalculateSize must agree
 * byte for byte with the writer. Clone, MergeFrom and Equals walk the same fields, so a new field
 * has to be added to all of them.
 */
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.User.Internal.Rpc
{
    /// <summary>
    /// Implements the generic RPC callback interface through explicit members that forward to the
    /// public properties, so shared RPC code can read or set target and stage without knowing this
    /// type, while still going through the same case-tracking setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class UpdateUserDataProfile : IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>,
        IMessage<UpdateUserDataProfile>, IBufferMessage
    {
        /// <summary>
        /// Keeps wire fields that no case in InternalMergeFrom matched, so they are written back by
        /// InternalWriteTo, counted by CalculateSize and taken into account by Equals and
        /// GetHashCode.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        public const int TargetFieldNumber = 1;
        /// <summary>
        /// Null means the target is absent; it is then neither written nor counted in the size.
        /// </summary>
        private global::DotNetBrowser.Internal.Rpc.BrowserId target_;

        /// <summary>
        /// Fields 2, 3 and 4 share one oneof, the stage; the StageOneofCase values are chosen equal
        /// to these numbers.
        /// </summary>
        public const int SubscribeFieldNumber = 2;
        public const int RequestFieldNumber = 3;
        public const int ResponseFieldNumber = 4;

        /// <summary>
        /// Holds a boxed bool, a Types.Request or a Types.Response; the getters cast it based on
        /// stageCase_ alone, so the two fields must only change together, as the setters and
        /// ClearStage do.
        /// </summary>
        private object stage_;
        private StageOneofCase stageCase_ = StageOneofCase.None;

        /// <summary>
        /// The factory gives the parser a fresh empty instance to read each message into.
        /// </summary>
        private static readonly MessageParser<UpdateUserDataProfile> _parser = new MessageParser<UpdateUserDataProfile>(() => new UpdateUserDataProfile());

        /// <summary>
        /// Shared empty instance: no target and StageCase None.
        /// </summary>
        public static readonly UpdateUserDataProfile DefaultInstance = new UpdateUserDataProfile();

        /// <summary>
        /// Forwards to Target, so assigning null through the interface clears the target just as
        /// the public setter does.
        /// </summary>
        global::DotNetBrowser.Internal.Rpc.BrowserId IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>.Target
        {
            get => Target;
            set => Target = value;
        }

        /// <summary>
        /// Forwards to Subscribe; setting it through the interface, even to false, makes Subscribe
        /// the active stage.
        /// </summary>
        bool IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>.Subscribe
        {
            get => Subscribe;
            set => Subscribe = value;
        }

        /// <summary>
        /// Forwards to Request, so assigning null through the interface clears the whole stage, not
        /// only a Request.
        /// </summary>
        global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>.Request
        {
            get => Request;
            set => Request = value;
        }

        /// <summary>
        /// Forwards to Response with the same null behaviour as Request.
        /// </summary>
        global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request, global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response>.Response
        {
            get => Response;
            set => Response = value;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<UpdateUserDataProfile> Parser => _parser;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => UserDataProfilesReflection.Descriptor.MessageTypes[6];

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public UpdateUserDataProfile()
        {
        }

        /// <summary>
        /// Makes a deep copy: the target and any Request or Response are cloned, so later changes
        /// to the copy do not reach the original; a null argument throws when its members are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public UpdateUserDataProfile(UpdateUserDataProfile other) : this()
        {
            target_ = other.target_ != null ? other.target_.Clone() : null;
            // Copies only the active stage and goes through the setters so stageCase_ matches;
            // with StageCase None the copy keeps no stage.
            switch (other.StageCase)
            {
                case StageOneofCase.Subscribe:
                    Subscribe = other.Subscribe;
                    break;
                case StageOneofCase.Request:
                    Request = other.Request.Clone();
                    break;
                case StageOneofCase.Response:
                    Response = other.Response.Clone();
                    break;
            }
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public UpdateUserDataProfile Clone()
        {
            // Returns an independent deep copy built by the copy constructor.
            return new UpdateUserDataProfile(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.BrowserId Target
        {
            // The setter stores the reference as given, so the caller and this message share one
            // BrowserId; null removes the field.
            get => target_;
            set => target_ = value;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Subscribe
        {
            // Returns false both when Subscribe is false and when another stage is active, so use
            // HasSubscribe to tell whether the flag is set at all.
            get => HasSubscribe ? (bool)stage_ : false;
            set
            {
                // Any assignment selects the Subscribe case and drops a stored Request or
                // Response; for example, with a Request set, Subscribe = false leaves StageCase
                // Subscribe and Request returning null.
                stage_ = value;
                stageCase_ = StageOneofCase.Subscribe;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasSubscribe => stageCase_ == StageOneofCase.Subscribe;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearSubscribe()
        {
            // Clears only when Subscribe is active, so calling it never throws away a Request or
            // Response.
            if (HasSubscribe)
            {
                ClearStage();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Types.Request Request
        {
            // Returns null unless Request is the active stage.
            get => stageCase_ == StageOneofCase.Request ? (Types.Request)stage_ : null;
            set
            {
                stage_ = value;
                // Assigning null sets the case to None, clearing whatever stage was active; for
                // example, with Subscribe = true, Request = null leaves StageCase None and
                // Subscribe false.
                stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Request;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Types.Response Response
        {
            // Returns null unless Response is the active stage.
            get => stageCase_ == StageOneofCase.Response ? (Types.Response)stage_ : null;
            set
            {
                stage_ = value;
                // As with Request, null clears the whole stage rather than only a Response.
                stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Response;
            }
        }

        /// <summary>
        /// None (0) means no stage is set; the other values equal the field numbers of their
        /// members.
        /// </summary>
        public enum StageOneofCase
        {
            None = 0,
            Subscribe = 2,
            Request = 3,
            Response = 4,
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StageOneofCase StageCase => stageCase_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearStage()
        {
            // Resets both the case and the stored object, so no stale stage object is kept alive
            // or read back later.
            stageCase_ = StageOneofCase.None;
            stage_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            // A value that is not an UpdateUserDataProfile becomes null through the cast and so
            // compares unequal.
            return Equals(other as UpdateUserDataProfile);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(UpdateUserDataProfile other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares by value; object.Equals treats two null targets as equal and one null as
            // unequal.
            if (!object.Equals(Target, other.Target)) return false;
            // Inactive stage members read as false or null, so these three checks alone cannot
            // tell Subscribe = false from no stage; the StageCase check below does.
            if (Subscribe != other.Subscribe) return false;
            if (!object.Equals(Request, other.Request)) return false;
            if (!object.Equals(Response, other.Response)) return false;
            // Example: a message with Subscribe = false and one with no stage pass the three
            // checks above but differ here, 2 against 0.
            if (StageCase != other.StageCase) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Combines with XOR only the fields that are present, plus the case number, so equal
            // messages give equal hashes; with a Request set the stage adds Request's hash XOR 3.
            int hash = 1;
            if (target_ != null) hash ^= Target.GetHashCode();
            if (HasSubscribe) hash ^= Subscribe.GetHashCode();
            if (stageCase_ == StageOneofCase.Request) hash ^= Request.GetHashCode();
            if (stageCase_ == StageOneofCase.Response) hash ^= Response.GetHashCode();
            hash ^= (int)stageCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Renders the message as diagnostic JSON; the DebuggerDisplay attribute shows this
            // string in the debugger.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            // Passes the message to the stream, which writes it through InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            // Fields are written in field-number order; tag 10 is field 1 shifted left by three,
            // ORed with wire type 2 (length-delimited).
            if (target_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Target);
            }
            if (HasSubscribe)
            {
                // Tag 16 is field 2 with wire type 0 (varint); the bool takes one byte.
                output.WriteRawTag(16);
                output.WriteBool(Subscribe);
            }
            if (stageCase_ == StageOneofCase.Request)
            {
                // Tag 26 is field 3, length-delimited; only the active stage is written, so at
                // most one of fields 2 to 4 reaches the wire.
                output.WriteRawTag(26);
                output.WriteMessage(Request);
            }
            if (stageCase_ == StageOneofCase.Response)
            {
                // Tag 34 is field 4, length-delimited.
                output.WriteRawTag(34);
                output.WriteMessage(Response);
            }
            // Unknown fields kept from parsing are written after the known ones.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Must match InternalWriteTo exactly; each leading 1 is the one-byte tag, since field
            // numbers below 16 fit in one byte. Example: with only Subscribe set the size is 1 + 1
            // = 2.
            int size = 0;
            if (target_ != null)
            {
                // ComputeMessageSize counts the length prefix plus the BrowserId's own bytes.
                size += 1 + CodedOutputStream.ComputeMessageSize(Target);
            }
            if (HasSubscribe)
            {
                size += 1 + 1;
            }
            if (stageCase_ == StageOneofCase.Request)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Request);
            }
            if (stageCase_ == StageOneofCase.Response)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Response);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(UpdateUserDataProfile other)
        {
            // A null source leaves this message unchanged.
            if (other == null)
            {
                return;
            }
            // Merges into the existing target rather than replacing it, creating one first if
            // absent, so fields set only here survive.
            if (other.target_ != null)
            {
                if (target_ == null)
                {
                    Target = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                }
                Target.MergeFrom(other.Target);
            }
            // A Subscribe in the source overwrites the stage. A Request or Response merges into
            // the current one only when that same case is active; otherwise the getter returns
            // null, a new object is created, and assigning it switches the stage, dropping the
            // earlier one.
            switch (other.StageCase)
            {
                case StageOneofCase.Subscribe:
                    Subscribe = other.Subscribe;
                    break;
                case StageOneofCase.Request:
                    if (Request == null)
                    {
                        Request = new Types.Request();
                    }
                    Request.MergeFrom(other.Request);
                    break;
                case StageOneofCase.Response:
                    if (Response == null)
                    {
                        Response = new Types.Response();
                    }
                    Response.MergeFrom(other.Response);
                    break;
            }
            // Unknown fields from both messages are combined.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            // Reads into this instance, merging with what it already holds rather than resetting
            // it first.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // current length limit.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Wire type 4 ends a group; returning leaves the group's end to the reader that
                // opened it.
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    // The switch matches whole tags, so a known field number with a different wire
                    // type, such as field 1 sent as tag 8, is kept as an unknown field instead of
                    // being parsed.
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        // Repeated occurrences of field 1 merge into the same BrowserId instead of
                        // replacing it.
                        if (target_ == null)
                        {
                            Target = new global::DotNetBrowser.Internal.Rpc.BrowserId();
                        }
                        input.ReadMessage(Target);
                        break;
                    }
                    case 16:
                    {
                        // A later field 2 replaces any Request or Response read earlier, so the
                        // last stage member on the wire wins.
                        Subscribe = input.ReadBool();
                        break;
                    }
                    case 26:
                    {
                        // A fresh Request is seeded from the current one only when Request is
                        // already active, so repeated field 3 entries merge, while an earlier
                        // different stage is dropped when the new Request is assigned.
                        Types.Request subBuilder = new Types.Request();
                        if (stageCase_ == StageOneofCase.Request)
                        {
                            subBuilder.MergeFrom(Request);
                        }
                        input.ReadMessage(subBuilder);
                        Request = subBuilder;
                        break;
                    }
                    case 34:
                    {
                        // Same seeding as for field 3: repeated field 4 entries merge, and
                        // assigning the result makes Response the active stage.
                        Types.Response subBuilder = new Types.Response();
                        if (stageCase_ == StageOneofCase.Response)
                        {
                            subBuilder.MergeFrom(Response);
                        }
                        input.ReadMessage(subBuilder);
                        Response = subBuilder;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the two messages nested in this one, used as the Request and Response stages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static class Types
        {
            /// <summary>
            /// Message with two optional UserDataProfile fields, 1 and 2; a null field is absent
            /// and is neither written nor counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
            internal sealed class Request : IMessage<Request>, IBufferMessage
            {
                /// <summary>
                /// Unrecognised wire fields, kept for rewriting, sizing and equality.
                /// </summary>
                private UnknownFieldSet _unknownFields;

                public const int UserDataProfileFieldNumber = 1;
                private UserDataProfile userDataProfile_;

                public const int OriginalUserDataProfileFieldNumber = 2;
                private UserDataProfile originalUserDataProfile_;

                /// <summary>
                /// The factory gives the parser a fresh empty Request to read into.
                /// </summary>
                private static readonly MessageParser<Request> _parser = new MessageParser<Request>(() => new Request());

                /// <summary>
                /// Shared empty instance with both profiles absent.
                /// </summary>
                public static readonly Request DefaultInstance = new Request();

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static MessageParser<Request> Parser => _parser;

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static MessageDescriptor Descriptor => UpdateUserDataProfile.Descriptor.NestedTypes[0];

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                MessageDescriptor IMessage.Descriptor => Descriptor;

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Request()
                {
                }

                /// <summary>
                /// Deep copy: each present profile is cloned and absent ones stay null.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Request(Request other) : this()
                {
                    userDataProfile_ = other.userDataProfile_ != null ? other.userDataProfile_.Clone() : null;
                    originalUserDataProfile_ = other.originalUserDataProfile_ != null ? other.originalUserDataProfile_.Clone() : null;
                    _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Request Clone()
                {
                    return new Request(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public UserDataProfile UserDataProfile
                {
                    // Stores the reference as given, so it is shared with the caller; null removes
                    // the field.
                    get => userDataProfile_;
                    set => userDataProfile_ = value;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public UserDataProfile OriginalUserDataProfile
                {
                    // Same reference semantics as UserDataProfile.
                    get => originalUserDataProfile_;
                    set => originalUserDataProfile_ = value;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other)
                {
                    // Non-Request arguments become null through the cast and compare unequal.
                    return Equals(other as Request);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(Request other)
                {
                    if (ReferenceEquals(other, null))
                    {
                        return false;
                    }
                    if (ReferenceEquals(other, this))
                    {
                        return true;
                    }
                    // object.Equals handles nulls here: two absent profiles are equal, while one
                    // absent and one present are not.
                    if (!object.Equals(this.UserDataProfile, other.UserDataProfile)) return false;
                    if (!object.Equals(OriginalUserDataProfile, other.OriginalUserDataProfile)) return false;
                    return object.Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode()
                {
                    // XOR of the present profiles' hashes and the unknown fields, starting from 1,
                    // so equal Requests hash alike.
                    int hash = 1;
                    if (userDataProfile_ != null) hash ^= this.UserDataProfile.GetHashCode();
                    if (originalUserDataProfile_ != null) hash ^= OriginalUserDataProfile.GetHashCode();
                    if (_unknownFields != null)
                    {
                        hash ^= _unknownFields.GetHashCode();
                    }
                    return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString()
                {
                    return JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(CodedOutputStream output)
                {
                    output.WriteRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void IBufferMessage.InternalWriteTo(ref WriteContext output)
                {
                    // Tag 10 is field 1, length-delimited.
                    if (userDataProfile_ != null)
                    {
                        output.WriteRawTag(10);
                        output.WriteMessage(this.UserDataProfile);
                    }
                    if (originalUserDataProfile_ != null)
                    {
                        // Tag 18 is field 2 shifted left by three, ORed with wire type 2.
                        output.WriteRawTag(18);
                        output.WriteMessage(OriginalUserDataProfile);
                    }
                    if (_unknownFields != null)
                    {
                        _unknownFields.WriteTo(ref output);
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize()
                {
                    // Mirrors InternalWriteTo: one tag byte per present profile plus its
                    // length-prefixed size.
                    int size = 0;
                    if (userDataProfile_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(this.UserDataProfile);
                    }
                    if (originalUserDataProfile_ != null)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(OriginalUserDataProfile);
                    }
                    if (_unknownFields != null)
                    {
                        size += _unknownFields.CalculateSize();
                    }
                    return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(Request other)
                {
                    // A null source is ignored.
                    if (other == null)
                    {
                        return;
                    }
                    // Each present profile merges into the existing one, created empty if needed;
                    // profiles absent in the source leave this Request's values as they are.
                    if (other.userDataProfile_ != null)
                    {
                        if (userDataProfile_ == null)
                        {
                            this.UserDataProfile = new UserDataProfile();
                        }
                        this.UserDataProfile.MergeFrom(other.UserDataProfile);
                    }
                    if (other.originalUserDataProfile_ != null)
                    {
                        if (originalUserDataProfile_ == null)
                        {
                            OriginalUserDataProfile = new UserDataProfile();
                        }
                        OriginalUserDataProfile.MergeFrom(other.OriginalUserDataProfile);
                    }
                    _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(CodedInputStream input)
                {
                    input.ReadRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void IBufferMessage.InternalMergeFrom(ref ParseContext input)
                {
                    // Same tag loop as the outer message: stop at 0 or at an end-group tag, and
                    // keep unknown tags.
                    uint tag;
                    while ((tag = input.ReadTag()) != 0)
                    {
                        if ((tag & 7) == 4)
                        {
                            return;
                        }
                        switch (tag)
                        {
                            default:
                                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                            case 10:
                            {
                                // Repeated field 1 entries merge into one UserDataProfile.
                                if (userDataProfile_ == null)
                                {
                                    this.UserDataProfile = new UserDataProfile();
                                }
                                input.ReadMessage(this.UserDataProfile);
                                break;
                            }
                            case 18:
                            {
                                // Repeated field 2 entries merge the same way.
                                if (originalUserDataProfile_ == null)
                                {
                                    OriginalUserDataProfile = new UserDataProfile();
                                }
                                input.ReadMessage(OriginalUserDataProfile);
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Carries no data besides which of its two Empty members is set, so ActionCase holds
            /// the whole answer; with neither set the case is None.
            /// </summary>
            [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
            internal sealed class Response : IMessage<Response>, IBufferMessage
            {
                private UnknownFieldSet _unknownFields;

                public const int UpdateFieldNumber = 1;
                public const int DeclineFieldNumber = 2;

                /// <summary>
                /// Holds the Empty of the active member; its meaning depends on actionCase_, which
                /// must change together with it.
                /// </summary>
                private object action_;
                private ActionOneofCase actionCase_ = ActionOneofCase.None;

                /// <summary>
                /// The factory gives the parser a fresh empty Response.
                /// </summary>
                private static readonly MessageParser<Response> _parser = new MessageParser<Response>(() => new Response());

                /// <summary>
                /// Shared empty instance with ActionCase None.
                /// </summary>
                public static readonly Response DefaultInstance = new Response();

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static MessageParser<Response> Parser => _parser;

                /// <summary>
                /// Takes the second nested type of the enclosing descriptor, so the index must
                /// follow the nesting order.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static MessageDescriptor Descriptor => UpdateUserDataProfile.Descriptor.NestedTypes[1];

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                MessageDescriptor IMessage.Descriptor => Descriptor;

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Response()
                {
                }

                /// <summary>
                /// Clones only the active member through its setter, so the copy's ActionCase
                /// matches the source's.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Response(Response other) : this()
                {
                    switch (other.ActionCase)
                    {
                        case ActionOneofCase.Update:
                            Update = other.Update.Clone();
                            break;
                        case ActionOneofCase.Decline:
                            Decline = other.Decline.Clone();
                            break;
                    }
                    _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Response Clone()
                {
                    // Returns an independent copy built by the copy constructor.
                    return new Response(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Empty Update
                {
                    // Returns null unless Update is the active action.
                    get => actionCase_ == ActionOneofCase.Update ? (Empty)action_ : null;
                    set
                    {
                        action_ = value;
                        // Setting a value selects Update and drops a stored Decline; null clears
                        // the action whichever member was active.
                        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Update;
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public Empty Decline
                {
                    // Returns null unless Decline is the active action.
                    get => actionCase_ == ActionOneofCase.Decline ? (Empty)action_ : null;
                    set
                    {
                        action_ = value;
                        // Same rule as Update: non-null selects Decline, null sets the case to
                        // None.
                        actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Decline;
                    }
                }

                /// <summary>
                /// Values equal the member field numbers; None (0) means no action is set.
                /// </summary>
                public enum ActionOneofCase
                {
                    None = 0,
                    Update = 1,
                    Decline = 2,
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ActionOneofCase ActionCase => actionCase_;

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearAction()
                {
                    // Resets case and object together so the getters never cast a stale value.
                    actionCase_ = ActionOneofCase.None;
                    action_ = null;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other)
                {
                    return Equals(other as Response);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(Response other)
                {
                    if (ReferenceEquals(other, null))
                    {
                        return false;
                    }
                    if (ReferenceEquals(other, this))
                    {
                        return true;
                    }
                    // The inactive member reads as null on both sides, so these checks compare
                    // only the active Empty; the ActionCase check then separates Update from
                    // Decline or None.
                    if (!object.Equals(Update, other.Update)) return false;
                    if (!object.Equals(Decline, other.Decline)) return false;
                    if (ActionCase != other.ActionCase) return false;
                    return object.Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode()
                {
                    // Example: with Decline set, the hash is 1 ^ Decline's hash ^ 2; the case
                    // number also separates Update from Decline.
                    int hash = 1;
                    if (actionCase_ == ActionOneofCase.Update) hash ^= Update.GetHashCode();
                    if (actionCase_ == ActionOneofCase.Decline) hash ^= Decline.GetHashCode();
                    hash ^= (int)actionCase_;
                    if (_unknownFields != null)
                    {
                        hash ^= _unknownFields.GetHashCode();
                    }
                    return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString()
                {
                    // Diagnostic JSON, also shown by DebuggerDisplay.
                    return JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(CodedOutputStream output)
                {
                    // Passes the message to the stream, which writes it through InternalWriteTo.
                    output.WriteRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void IBufferMessage.InternalWriteTo(ref WriteContext output)
                {
                    // Only the active member is written; tag 10 is field 1, length-delimited.
                    if (actionCase_ == ActionOneofCase.Update)
                    {
                        output.WriteRawTag(10);
                        output.WriteMessage(Update);
                    }
                    if (actionCase_ == ActionOneofCase.Decline)
                    {
                        // Tag 18 is field 2, length-delimited.
                        output.WriteRawTag(18);
                        output.WriteMessage(Decline);
                    }
                    if (_unknownFields != null)
                    {
                        _unknownFields.WriteTo(ref output);
                    }
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize()
                {
                    // Mirrors the writer. When the Empty holds no unknown fields it has no body,
                    // so an active member takes 1 + 1 = 2 bytes, the tag and a zero length.
                    int size = 0;
                    if (actionCase_ == ActionOneofCase.Update)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(Update);
                    }
                    if (actionCase_ == ActionOneofCase.Decline)
                    {
                        size += 1 + CodedOutputStream.ComputeMessageSize(Decline);
                    }
                    if (_unknownFields != null)
                    {
                        size += _unknownFields.CalculateSize();
                    }
                    return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(Response other)
                {
                    // A null source is ignored.
                    if (other == null)
                    {
                        return;
                    }
                    // Merges only the source's active member; if this Response has the other one
                    // active, the getter returns null, a new Empty is assigned and the action
                    // switches.
                    switch (other.ActionCase)
                    {
                        case ActionOneofCase.Update:
                            if (Update == null)
                            {
                                Update = new Empty();
                            }
                            Update.MergeFrom(other.Update);
                            break;
                        case ActionOneofCase.Decline:
                            if (Decline == null)
                            {
                                Decline = new Empty();
                            }
                            Decline.MergeFrom(other.Decline);
                            break;
                    }
                    // Unknown fields from both Responses are combined.
                    _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(CodedInputStream input)
                {
                    // Reads into this instance, merging with its current state.
                    input.ReadRawMessage(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void IBufferMessage.InternalMergeFrom(ref ParseContext input)
                {
                    // Tag loop as above: end at tag 0, return on an end-group tag, keep unknown
                    // tags.
                    uint tag;
                    while ((tag = input.ReadTag()) != 0)
                    {
                        if ((tag & 7) == 4)
                        {
                            return;
                        }
                        switch (tag)
                        {
                            default:
                                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                                break;
                            case 10:
                            {
                                // A fresh Empty is seeded from the current one only when Update is
                                // already active, and assigning it makes Update the action,
                                // replacing any Decline read earlier.
                                Empty subBuilder = new Empty();
                                if (actionCase_ == ActionOneofCase.Update)
                                {
                                    subBuilder.MergeFrom(Update);
                                }
                                input.ReadMessage(subBuilder);
                                Update = subBuilder;
                                break;
                            }
                            case 18:
                            {
                                // Same for Decline: the last action member on the wire decides the
                                // case.
                                Empty subBuilder = new Empty();
                                if (actionCase_ == ActionOneofCase.Decline)
                                {
                                    subBuilder.MergeFrom(Decline);
                                }
                                input.ReadMessage(subBuilder);
                                Decline = subBuilder;
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
