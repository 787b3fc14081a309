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
    internal sealed class AddEventListenerRequest :
        IMessage<AddEventListenerRequest>, IMessage, IEquatable<AddEventListenerRequest>,
        IDeepCloneable<AddEventListenerRequest>, IBufferMessage {
        private UnknownFieldSet _unknownFields;
        public const int EventTargetInfoFieldNumber = 1;
        private EventTargetInfo eventTargetInfo_;
        public const int EventTypeFieldNumber = 2;
        private EventType eventType_;
        public const int UseCaptureFieldNumber = 3;
        private bool useCapture_;
        private static readonly MessageParser<AddEventListenerRequest> _parser
            = new MessageParser<AddEventListenerRequest>(() => new AddEventListenerRequest());

        public static readonly AddEventListenerRequest DefaultInstance = new AddEventListenerRequest();

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AddEventListenerRequest() {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AddEventListenerRequest(AddEventListenerRequest other)
            : this() {
            eventTargetInfo_ = other.eventTargetInfo_ != null ? other.eventTargetInfo_.Clone() : null;
            eventType_ = other.eventType_ != null ? other.eventType_.Clone() : null;
            useCapture_ = other.useCapture_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AddEventListenerRequest Clone() {
            return new AddEventListenerRequest(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public EventTargetInfo EventTargetInfo {
            get { return eventTargetInfo_; }
            set { eventTargetInfo_ = value; }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public EventType EventType {
            get { return eventType_; }
            set { eventType_ = value; }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool UseCapture {
            get { return useCapture_; }
            set { useCapture_ = value; }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<AddEventListenerRequest> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return EventTargetReflection.Descriptor.MessageTypes[1]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as AddEventListenerRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(AddEventListenerRequest other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(EventTargetInfo, other.EventTargetInfo)) return false;
            if (!object.Equals(EventType, other.EventType)) return false;
            if (UseCapture != other.UseCapture) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (eventTargetInfo_ != null) {
                hash ^= EventTargetInfo.GetHashCode();
            }
            if (eventType_ != null) {
                hash ^= EventType.GetHashCode();
            }
            if (UseCapture != false) {
                hash ^= UseCapture.GetHashCode();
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
            if (eventType_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(EventType);
            }
            if (UseCapture != false) {
                output.WriteRawTag(24);
                output.WriteBool(UseCapture);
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
            if (eventType_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(EventType);
            }
            if (UseCapture != false) {
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(AddEventListenerRequest other) {
            if (other == null) {
                return;
            }
            if (other.eventTargetInfo_ != null) {
                if (eventTargetInfo_ == null) {
                    EventTargetInfo = new EventTargetInfo();
                }
                EventTargetInfo.MergeFrom(other.EventTargetInfo);
            }
            if (other.eventType_ != null) {
                if (eventType_ == null) {
                    EventType = new EventType();
                }
                EventType.MergeFrom(other.EventType);
            }
            if (other.UseCapture != false) {
                UseCapture = other.UseCapture;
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
                        if (eventType_ == null) {
                            EventType = new EventType();
                        }
                        input.ReadMessage(EventType);
                        break;
                    }
                    case 24: {
                        UseCapture = input.ReadBool();
                        break;
                    }
                }
            }
        }
    }
}
