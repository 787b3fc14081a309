/*
 * Holds a protocol buffer message with two fields, a nested ProfileId (field 1) and a string
 * (field 2), and implements its binary encoding, parsing, merging, cloning and value equality.
 * Writing goes through WriteTo into InternalWriteTo, which emits only fields that differ from
 * their defaults, and CalculateSize must count exactly the same bytes. Parsing goes through Parser
 * or MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags until the input ends and
 * keeps any unrecognized field in _unknownFields so that it is written back out unchanged. A null
 * ProfileId and an empty string both mean the field is absent.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Profile.Internal.Rpc
{
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    internal sealed class SetAcceptLanguageRequest : pb::IMessage<SetAcceptLanguageRequest>, pb::IBufferMessage
    {
        /// <summary>
        /// Each parse builds a fresh instance through this factory and then fills it via
        /// InternalMergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<SetAcceptLanguageRequest> _parser = new pb::MessageParser<SetAcceptLanguageRequest>(() => new SetAcceptLanguageRequest());
        public static readonly SetAcceptLanguageRequest DefaultInstance = new SetAcceptLanguageRequest();
        /// <summary>
        /// Stays null until a parse or merge meets a field number this message does not know, so
        /// such data survives a round trip.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Starts empty rather than null because the setter rejects null, and the size, write,
        /// merge and hash code all read its Length.
        /// </summary>
        private string acceptLanguage_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<SetAcceptLanguageRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Index 1 selects the second message type declared in the schema descriptor, so it
          // depends on that declaration order.
          get { return ProfileReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetAcceptLanguageRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetAcceptLanguageRequest(SetAcceptLanguageRequest other) : this() {
            // ProfileId is cloned so the copy does not share a mutable nested message, while the
            // string can be shared because strings are immutable.
            profileId_ = other.profileId_ != null ? other.profileId_.Clone() : null;
            acceptLanguage_ = other.acceptLanguage_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SetAcceptLanguageRequest Clone() {
          return new SetAcceptLanguageRequest(this);
        }

        /// <summary>Field number for the "profile_id" field.</summary>
        public const int ProfileIdFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent, and it is then skipped on write, in the size and in the
        /// hash.
        /// </summary>
        private global::DotNetBrowser.Internal.Rpc.ProfileId profileId_;

        /// <summary>Field number for the "accept_language" field.</summary>
        public const int AcceptLanguageFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.ProfileId ProfileId {
          get { return profileId_; }
          set {
            profileId_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string AcceptLanguage {
          get { return acceptLanguage_; }
          set {
            // Throws ArgumentNullException for null, so assign an empty string to clear the field.
            acceptLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as SetAcceptLanguageRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SetAcceptLanguageRequest other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals handles either side being null, so two messages that both lack a
          // ProfileId compare equal here.
          if (!object.Equals(ProfileId, other.ProfileId)) return false;
          if (AcceptLanguage != other.AcceptLanguage) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Fields are folded in with XOR starting from 1, so a message with every field at its
          // default hashes to 1.
          int hash = 1;
          if (profileId_ != null) hash ^= ProfileId.GetHashCode();
          if (AcceptLanguage.Length != 0) hash ^= AcceptLanguage.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Google.Protobuf routes this call through InternalWriteTo below.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (profileId_ != null) {
            // Tag 10 is (field 1 << 3) | wire type 2, which marks a length-delimited nested
            // message.
            output.WriteRawTag(10);
            output.WriteMessage(ProfileId);
          }
          if (AcceptLanguage.Length != 0) {
            // Tag 18 is (field 2 << 3) | wire type 2, which marks a length-delimited string.
            output.WriteRawTag(18);
            output.WriteString(AcceptLanguage);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (profileId_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileId);
          }
          if (AcceptLanguage.Length != 0) {
            // One byte covers the tag, and ComputeStringSize adds the length prefix and the UTF-8
            // bytes, so "en-US" costs 1 + 1 + 5 = 7 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(AcceptLanguage);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(SetAcceptLanguageRequest other) {
          // A null argument is ignored rather than throwing.
          if (other == null) {
            return;
          }
          // The nested ProfileId is merged field by field into any existing instance rather than
          // replacing it.
          if (other.profileId_ != null) {
            if (profileId_ == null) {
              ProfileId = new global::DotNetBrowser.Internal.Rpc.ProfileId();
            }
            ProfileId.MergeFrom(other.ProfileId);
          }
          // An empty string in other counts as unset, so it never clears a value already held
          // here.
          if (other.AcceptLanguage.Length != 0) {
            AcceptLanguage = other.AcceptLanguage;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Google.Protobuf routes this call through InternalMergeFrom below.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Unrecognized tags are stored rather than dropped, so they reappear in
                // InternalWriteTo and count in CalculateSize.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If field 1 appears more than once, each later occurrence merges into the same
                // instance.
                if (profileId_ == null) {
                  ProfileId = new global::DotNetBrowser.Internal.Rpc.ProfileId();
                }
                input.ReadMessage(ProfileId);
                break;
              }
              case 18: {
                // A repeated field 2 overwrites the earlier value, so the last occurrence wins.
                AcceptLanguage = input.ReadString();
                break;
              }
            }
          }
        }
    }
}
