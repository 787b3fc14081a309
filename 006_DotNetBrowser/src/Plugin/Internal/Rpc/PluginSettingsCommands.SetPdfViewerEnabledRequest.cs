using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class SetPdfViewerEnabledRequest : IMessage<SetPdfViewerEnabledRequest>, IMessage, IEquatable<SetPdfViewerEnabledRequest>, IDeepCloneable<SetPdfViewerEnabledRequest>, IBufferMessage {
        private UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "profile_id" field.</summary>
        public const int ProfileIdFieldNumber = 1;
        private DotNetBrowser.Internal.Rpc.ProfileId profileId_;

        /// <summary>Field number for the "enabled" field.</summary>
        public const int EnabledFieldNumber = 2;
        private static readonly FieldCodec<bool?> _single_enabled_codec = FieldCodec.ForStructWrapper<bool>(18);
        private bool? enabled_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<SetPdfViewerEnabledRequest> Parser { get { return _parser; } }
        private static readonly MessageParser<SetPdfViewerEnabledRequest> _parser = new MessageParser<SetPdfViewerEnabledRequest>(() => new SetPdfViewerEnabledRequest());

        public static readonly SetPdfViewerEnabledRequest DefaultInstance = new SetPdfViewerEnabledRequest();
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            get { return PluginSettingsReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SetPdfViewerEnabledRequest() {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SetPdfViewerEnabledRequest(SetPdfViewerEnabledRequest other) : this() {
            profileId_ = other.profileId_ != null ? other.profileId_.Clone() : null;
            Enabled = other.Enabled;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SetPdfViewerEnabledRequest Clone() {
            return new SetPdfViewerEnabledRequest(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DotNetBrowser.Internal.Rpc.ProfileId ProfileId {
            get { return profileId_; }
            set {
                profileId_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool? Enabled {
            get { return enabled_; }
            set {
                enabled_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as SetPdfViewerEnabledRequest);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(SetPdfViewerEnabledRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(ProfileId, other.ProfileId)) return false;
            if (Enabled != other.Enabled) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (profileId_ != null) hash ^= ProfileId.GetHashCode();
            if (enabled_ != null) hash ^= Enabled.GetHashCode();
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
            if (profileId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(ProfileId);
            }
            if (enabled_ != null) {
                _single_enabled_codec.WriteTagAndValue(ref output, Enabled);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (profileId_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(ProfileId);
            }
            if (enabled_ != null) {
                size += _single_enabled_codec.CalculateSizeWithTag(Enabled);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(SetPdfViewerEnabledRequest other) {
            if (other == null) {
                return;
            }
            if (other.profileId_ != null) {
                if (profileId_ == null) {
                    ProfileId = new DotNetBrowser.Internal.Rpc.ProfileId();
                }
                ProfileId.MergeFrom(other.ProfileId);
            }
            if (other.enabled_ != null) {
                if (enabled_ == null || other.Enabled != false) {
                    Enabled = other.Enabled;
                }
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
                        if (profileId_ == null) {
                            ProfileId = new DotNetBrowser.Internal.Rpc.ProfileId();
                        }
                        input.ReadMessage(ProfileId);
                        break;
                    }
                    case 18: {
                        bool? value = _single_enabled_codec.Read(ref input);
                        if (enabled_ == null || value != false) {
                            Enabled = value;
                        }
                        break;
                    }
                }
            }
        }
    }
}
