/*
 * Holds the numeric result of an XPath evaluation, or an error message in its place. The two share
 * one slot: value_ stores a boxed double or a string, and valueCase_ records which is present, so
 * setting either one replaces the other. InternalMergeFrom reads wire tags and applies them
 * through the setters. InternalWriteTo and CalculateSize emit and measure only the present case
 * and any preserved unknown fields. Equality and hashing compare the double by its bit pattern and
 * also compare the case, so an unset number differs from a stored 0.
 */
using pb = global::Google.Protobuf;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using st = global::System.Threading;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    /// <summary>
    /// Number result.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class XPathNumberResponse : pb::IMessage<XPathNumberResponse>, pb::IBufferMessage
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<XPathNumberResponse> Parser { get; } = new pb::MessageParser<XPathNumberResponse>(() => new XPathNumberResponse());
        /// <summary>
        /// Keeps fields with tags this class does not recognise, so they are written back out; it
        /// stays null until one is read.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "number_value" field.</summary>
        public const int NumberValueFieldNumber = 1;

        /// <summary>Field number for the "error_message" field.</summary>
        public const int ErrorMessageFieldNumber = 3;

        /// <summary>
        /// Holds a boxed double for NumberValue, a string for ErrorMessage, or null when nothing is
        /// set; valueCase_ says which cast is valid.
        /// </summary>
        private object value_;

        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase
        {
            None = 0,
            /// <summary>
            /// Case numbers equal the field numbers, and they are XORed into the hash as distinct
            /// values.
            /// </summary>
            NumberValue = 1,
            ErrorMessage = 3,
        }

        /// <summary>
        /// Starts at None; the setters and ClearValue keep it in step with value_.
        /// </summary>
        private ValueOneofCase valueCase_ = ValueOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => global::DotNetBrowser.Dom.Internal.Rpc.XpathResultReflection.Descriptor.MessageTypes[2];

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathNumberResponse() { }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathNumberResponse(XPathNumberResponse other)
            : this()
        {
            // Copies only the set case; a None source leaves the copy empty.
            switch (other.ValueCase)
            {
                case ValueOneofCase.NumberValue:
                    NumberValue = other.NumberValue;
                    break;
                case ValueOneofCase.ErrorMessage:
                    ErrorMessage = other.ErrorMessage;
                    break;
            }

            // Clones unknown fields so the copy and the source do not share later changes.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathNumberResponse Clone() => new XPathNumberResponse(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double NumberValue
        {
            // Returns 0 when the number is unset, so a stored 0 looks the same here;
            // HasNumberValue tells them apart.
            get => HasNumberValue ? (double)value_ : default;
            set
            {
                // Any assignment, including 0 or NaN, makes NumberValue the case and drops an
                // error message.
                value_ = value;
                valueCase_ = ValueOneofCase.NumberValue;
            }
        }

        /// <summary>Gets whether the "number_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasNumberValue => valueCase_ == ValueOneofCase.NumberValue;

        /// <summary>Clears the value of the "number_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearNumberValue()
        {
            // Does nothing while an error message is held, so that message survives.
            if (HasNumberValue) ClearValue();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ErrorMessage
        {
            // Gives an empty string rather than null when a number or nothing is held.
            get => HasErrorMessage ? (string)value_ : "";
            set
            {
                // Throws on null before changing state, so the ErrorMessage case always has a
                // non-null string.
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
            // Clearing both together keeps value_ null exactly when the case is None.
            valueCase_ = ValueOneofCase.None;
            value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) => Equals(other as XPathNumberResponse);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(XPathNumberResponse other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Compares bit patterns rather than using ==, so a NaN equals a NaN with the same
            // bits, while 0.0 and -0.0 count as different.
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(NumberValue, other.NumberValue))
            {
                return false;
            }

            // Unset cases read as 0 and "", so the ValueCase check below is what separates an
            // empty message from one holding 0.
            if (ErrorMessage != other.ErrorMessage)
            {
                return false;
            }

            if (ValueCase != other.ValueCase)
            {
                return false;
            }

            // Unknown fields take part, so equal values with different unrecognised data are
            // unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only the present value, then the case number, which keeps an
            // unset number apart from a stored one whose own hash is 0.
            int hash = 1;
            if (HasNumberValue)
            {
                // Hashes the bit pattern so that it agrees with the bitwise comparison in Equals.
                hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(NumberValue);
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
            if (HasNumberValue)
            {
                // Tag 9 is field 1 with wire type 1 (64-bit), 1 << 3 | 1; the double follows as 8
                // fixed bytes.
                output.WriteRawTag(9);
                output.WriteDouble(NumberValue);
            }

            if (HasErrorMessage)
            {
                // Tag 26 is field 3, length-delimited (3 << 3 | 2), followed by the
                // length-prefixed UTF-8 text.
                output.WriteRawTag(26);
                output.WriteString(ErrorMessage);
            }

            if (_unknownFields != null)
            {
                // Unknown fields go last, passing on what was read.
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Must match InternalWriteTo byte for byte; change both together.
            int size = 0;
            if (HasNumberValue)
            {
                // One tag byte plus 8 bytes for the double gives 9, whatever the value.
                size += 9;
            }

            if (HasErrorMessage)
            {
                // Tag byte plus length prefix plus UTF-8 bytes; "error" costs 1 + 1 + 5 = 7.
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
        public void MergeFrom(XPathNumberResponse other)
        {
            if (other == null)
            {
                return;
            }

            // The other message's set case replaces this one's value; a None other leaves it
            // unchanged.
            switch (other.ValueCase)
            {
                case ValueOneofCase.NumberValue:
                    NumberValue = other.NumberValue;
                    break;
                case ValueOneofCase.ErrorMessage:
                    ErrorMessage = other.ErrorMessage;
                    break;
            }

            // Unknown fields are merged, not replaced.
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
            // Loops until ReadTag returns 0 at the end of input; the last value field read decides
            // the case.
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
                        // Other tags, including field 1 sent with a wire type other than 64-bit,
                        // are kept as unknown fields.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 9:
                        {
                            NumberValue = input.ReadDouble();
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
        /// Shared empty message with ValueCase None; setting values on it would change it for every
        /// holder.
        /// </summary>
        public static readonly XPathNumberResponse DefaultInstance = new XPathNumberResponse();
    }
}
