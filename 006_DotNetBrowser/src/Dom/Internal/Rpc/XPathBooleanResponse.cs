/*
 * Holds the boolean result of an XPath evaluation, or an error message in its place. The two share
 * one slot: value_ stores a boxed bool or a string, and valueCase_ records which is present, so
 * setting either one replaces the other. InternalMergeFrom reads wire tags and routes them through
 * the same setters. InternalWriteTo and CalculateSize emit and measure only the present case, plus
 * any preserved unknown fields. Equality, hashing, cloning and merging all branch on valueCase_,
 * so an unset field stays distinct from one set to its default.
 */
using pb = global::Google.Protobuf;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using st = global::System.Threading;
using static DotNetBrowser.Dom.Internal.Rpc.XpathResultReflection;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    /// <summary>
    /// Boolean result.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class XPathBooleanResponse : pb::IMessage<XPathBooleanResponse>, pb::IBufferMessage
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<XPathBooleanResponse> Parser { get; } = new pb::MessageParser<XPathBooleanResponse>(() => new XPathBooleanResponse());
        /// <summary>
        /// Keeps fields whose tags this class does not recognise, so they survive a
        /// parse-then-write round trip; it stays null until such a field is read.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "bool_value" field.</summary>
        public const int BoolValueFieldNumber = 1;

        /// <summary>Field number for the "error_message" field.</summary>
        public const int ErrorMessageFieldNumber = 3;

        /// <summary>
        /// Holds the oneof's current value as an object: a boxed bool for BoolValue, a string for
        /// ErrorMessage, or null when nothing is set. valueCase_ says which cast is valid.
        /// </summary>
        private object value_;

        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase
        {
            /// <summary>
            /// Each member's number equals the field number of its case, which is what lets the
            /// case be XORed into the hash as a distinct number.
            /// </summary>
            None = 0,
            BoolValue = 1,
            ErrorMessage = 3,
        }

        /// <summary>
        /// Starts at None, meaning neither value is present; every setter and ClearValue keep this
        /// in step with value_.
        /// </summary>
        private ValueOneofCase valueCase_ = ValueOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => XpathResultReflection.Descriptor.MessageTypes[4];

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathBooleanResponse() { }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathBooleanResponse(XPathBooleanResponse other)
            : this()
        {
            // Copies only the case that is set; when the source is None, nothing is assigned and
            // the copy stays empty.
            switch (other.ValueCase)
            {
                case ValueOneofCase.BoolValue:
                    BoolValue = other.BoolValue;
                    break;
                case ValueOneofCase.ErrorMessage:
                    ErrorMessage = other.ErrorMessage;
                    break;
            }

            // Clones the unknown fields so that later changes to either message do not reach the
            // other.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathBooleanResponse Clone() => new XPathBooleanResponse(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool BoolValue
        {
            // Returns false both for a stored false and when another case or no case is set, so
            // use HasBoolValue to tell these apart.
            get => HasBoolValue ? (bool)value_ : default;
            set
            {
                // Any assignment, even false, switches the case to BoolValue and drops a stored
                // error message.
                value_ = value;
                valueCase_ = ValueOneofCase.BoolValue;
            }
        }

        /// <summary>Gets whether the "bool_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasBoolValue => valueCase_ == ValueOneofCase.BoolValue;

        /// <summary>Clears the value of the "bool_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearBoolValue()
        {
            // Clears only when this case is active, so calling it while an error message is held
            // leaves that message in place.
            if (HasBoolValue) ClearValue();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ErrorMessage
        {
            // Yields an empty string rather than null when the message holds a bool or nothing.
            get => HasErrorMessage ? (string)value_ : "";
            set
            {
                // Rejects null with an exception before anything changes, so the case never
                // becomes ErrorMessage with a null value.
                value_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
                valueCase_ = ValueOneofCase.ErrorMessage;
            }
        }

        /// <summary>Gets whether the "error_message" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasErrorMessage => valueCase_ == ValueOneofCase.ErrorMessage;

        /// <summary>Clears the value of the "error_message" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearErrorMessage()
        {
            if (HasErrorMessage) ClearValue();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ValueOneofCase ValueCase => valueCase_;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearValue()
        {
            // Resetting both fields together keeps value_ null exactly when the case is None.
            valueCase_ = ValueOneofCase.None;
            value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) => Equals(other as XPathBooleanResponse);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(XPathBooleanResponse other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // The getters fall back to false and an empty string, so the two value checks alone
            // would equate an empty message with one holding false. For example, both pass these
            // checks, but they differ at ValueCase (None versus BoolValue).
            if (BoolValue != other.BoolValue)
            {
                return false;
            }

            if (ErrorMessage != other.ErrorMessage)
            {
                return false;
            }

            if (ValueCase != other.ValueCase)
            {
                return false;
            }

            // Unknown fields count as well, so two messages with equal values still differ if only
            // one carried unrecognised data.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1, XORs in the set value's hash, then the case number. With nothing set
            // the result is 1 ^ 0 = 1; a stored false adds false's hash 0 and case 1, giving 0, so
            // the two hash apart.
            int hash = 1;
            if (HasBoolValue)
            {
                hash ^= BoolValue.GetHashCode();
            }

            if (HasErrorMessage)
            {
                hash ^= ErrorMessage.GetHashCode();
            }

            hash ^= (int)valueCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (HasBoolValue)
            {
                // Tag 8 is field 1 with wire type 0 (varint), 1 << 3 | 0; the bool follows as a
                // one-byte varint.
                output.WriteRawTag(8);
                output.WriteBool(BoolValue);
            }

            if (HasErrorMessage)
            {
                // Tag 26 is field 3 with wire type 2 (length-delimited), 3 << 3 | 2, followed by
                // the length-prefixed UTF-8 text.
                output.WriteRawTag(26);
                output.WriteString(ErrorMessage);
            }

            if (_unknownFields != null)
            {
                // Unknown fields are written after the known ones, so data read earlier is passed
                // on unchanged.
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Mirrors InternalWriteTo case by case, so a change to one must be made in the other.
            int size = 0;
            if (HasBoolValue)
            {
                // One tag byte plus one byte for the bool varint gives 2.
                size += 2;
            }

            if (HasErrorMessage)
            {
                // One byte for tag 26 plus ComputeStringSize, which counts the length prefix and
                // the UTF-8 bytes; for "abc" that is 1 + 1 + 3 = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
            }

            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(XPathBooleanResponse other)
        {
            if (other == null)
            {
                return;
            }

            // A set case in other overwrites whatever this message holds, even a different case;
            // if other is None, this message's value is kept.
            switch (other.ValueCase)
            {
                case ValueOneofCase.BoolValue:
                    BoolValue = other.BoolValue;
                    break;
                case ValueOneofCase.ErrorMessage:
                    ErrorMessage = other.ErrorMessage;
                    break;
            }

            // Unknown fields are combined with this message's own rather than replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. Because each case goes
            // through a setter, the last field read wins: tag 8 followed by tag 26 leaves
            // ErrorMessage as the case.
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    // Abort on any end group tag.
                    return;
                }
                switch (tag)
                {
                    default:
                        // Any other tag, including field 1 or 3 with an unexpected wire type, is
                        // stored as an unknown field instead of failing the parse.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8:
                        {
                            BoolValue = input.ReadBool();
                            break;
                        }

                    case 26:
                        {
                            ErrorMessage = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// A shared empty message with ValueCase None; the class is mutable, so setting values on
        /// it would change it for every holder.
        /// </summary>
        public static readonly XPathBooleanResponse DefaultInstance = new XPathBooleanResponse();
    }
}
