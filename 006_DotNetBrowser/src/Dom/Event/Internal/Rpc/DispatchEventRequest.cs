namespace DotNetBrowser.Dom.Event.Internal.Rpc
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Google.Protobuf;
    using Google.Protobuf.Collections;
    using Google.Protobuf.Reflection;
    using scg = global::System.Collections.Generic;

    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class DispatchEventRequest :
        IMessage<DispatchEventRequest>, IMessage, IEquatable<DispatchEventRequest>,
        IDeepCloneable<DispatchEventRequest>, IBufferMessage {
        private UnknownFieldSet _unknownFields;
        public const int EventTargetInfoFieldNumber = 1;
        private EventTargetInfo eventTargetInfo_;
        public const int EventIdFieldNumber = 2;
        private DotNetBrowser.Internal.Rpc.EventId eventId_;
        private static readonly MessageParser<DispatchEventRequest> _parser
            = new MessageParser<DispatchEventRequest>(() => new DispatchEventRequest());

        public static readonly DispatchEventRequest DefaultInstance = new DispatchEventRequest();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DispatchEventRequest() {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DispatchEventRequest(DispatchEventRequest other)
            : this() {
            eventTargetInfo_ = other.eventTargetInfo_ != null ? other.eventTargetInfo_.Clone() : null;
            eventId_ = other.eventId_ != null ? other.eventId_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DispatchEventRequest Clone() {
            return new DispatchEventRequest(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public EventTargetInfo EventTargetInfo {
            get { return eventTargetInfo_; }
            set { eventTargetInfo_ = value; }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DotNetBrowser.Internal.Rpc.EventId EventId {
            get { return eventId_; }
            set { eventId_ = value; }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<DispatchEventRequest> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return EventTargetReflection.Descriptor.MessageTypes[3]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as DispatchEventRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(DispatchEventRequest other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(EventTargetInfo, other.EventTargetInfo)) return false;
            if (!object.Equals(EventId, other.EventId)) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (eventTargetInfo_ != null) {
                hash ^= EventTargetInfo.GetHashCode();
            }
            if (eventId_ != null) {
                hash ^= EventId.GetHashCode();
            }
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (eventTargetInfo_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(EventTargetInfo);
            }
            if (eventId_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(EventId);
            }

            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize() {
            var size = 0;
            if (eventTargetInfo_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(EventTargetInfo);
            }
            if (eventId_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(EventId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(DispatchEventRequest other) {
            if (other == null) {
                return;
            }
            if (other.eventTargetInfo_ != null) {
                if (eventTargetInfo_ == null) {
                    EventTargetInfo = new EventTargetInfo();
                }
                EventTargetInfo.MergeFrom(other.EventTargetInfo);
            }
            if (other.eventId_ != null) {
                if (eventId_ == null) {
                    EventId = new DotNetBrowser.Internal.Rpc.EventId();
                }
                EventId.MergeFrom(other.EventId);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (eventTargetInfo_ == null) {
                            EventTargetInfo = new EventTargetInfo();
                        }
                        input.ReadMessage(EventTargetInfo);
                        break;
                    }
                    case 18: {
                        if (eventId_ == null) {
                            EventId = new DotNetBrowser.Internal.Rpc.EventId();
                        }
                        input.ReadMessage(EventId);
                        break;
                    }
                }
            }
        }
    }
}
