/*
 * Holds the string result of an XPath evaluation, or an error message in its place, in one shared
 * slot. value_ stores the string, and valueCase_ records whether it is the result or the error, so
 * setting either one replaces the other. InternalMergeFrom reads wire tags and applies them
 * through the setters. InternalWriteTo and CalculateSize cover only the present case plus
 * preserved unknown fields. Because both cases are strings and both getters fall back to "", the
 * case itself is compared and hashed to keep an empty result, an empty error and an empty message
 * apart.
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
    /// String result.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class XPathStringResponse : pb::IMessage<XPathStringResponse>, pb::IBufferMessage
    {
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<XPathStringResponse> Parser { get; } = new pb::MessageParser<XPathStringResponse>(() => new XPathStringResponse());
        /// <summary>
        /// Keeps unrecognised fields so that they are written back out; it stays null until one is
        /// read.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "string_value" field.</summary>
        public const int StringValueFieldNumber = 1;

        /// <summary>Field number for the "error_message" field.</summary>
        public const int ErrorMessageFieldNumber = 3;

        /// <summary>
        /// Holds the string of whichever case is set, or null for None; only valueCase_ tells a
        /// result from an error.
        /// </summary>
        private object value_;

        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase
        {
            None = 0,
            /// <summary>
            /// Case numbers equal the field numbers and are XORed into the hash as distinct values.
            /// </summary>
            StringValue = 1,
            ErrorMessage = 3,
        }

        /// <summary>
        /// Starts at None; the setters and ClearValue keep it in step with value_.
        /// </summary>
        private ValueOneofCase valueCase_ = ValueOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor => XpathResultReflection.Descriptor.MessageTypes[3];

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathStringResponse() { }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public XPathStringResponse(XPathStringResponse other)
            : this()
        {
            // Copies only the set case; a None source leaves the copy empty.
            switch (other.ValueCase)
            {
                case ValueOneofCase.StringValue:
                    StringValue = other.StringValue;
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
        public XPathStringResponse Clone() => new XPathStringResponse(this);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string StringValue
        {
            // Returns "" both for a stored empty string and when unset or holding an error;
            // HasStringValue tells these apart.
            get => HasStringValue ? (string)value_ : "";
            set
            {
                // Throws on null before state changes; otherwise the case becomes StringValue and
                // any error is dropped.
                value_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
                valueCase_ = ValueOneofCase.StringValue;
            }
        }

        /// <summary>Gets whether the "string_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasStringValue => valueCase_ == ValueOneofCase.StringValue;

        /// <summary>Clears the value of the "string_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearStringValue()
        {
            // Does nothing while an error message is held, leaving it in place.
            if (HasStringValue) ClearValue();
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ErrorMessage
        {
            // Gives "" rather than null when the result or nothing is held.
            get => HasErrorMessage ? (string)value_ : "";
            set
            {
                // Null is rejected first, so the case never points at a null string.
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
        public override bool Equals(object other) => Equals(other as XPathStringResponse);

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(XPathStringResponse other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // For example, one message with StringValue "" and another with ErrorMessage "" pass
            // both string checks, since unset getters return "", and differ only at ValueCase (1
            // versus 3).
            if (StringValue != other.StringValue)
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

            // Unknown fields take part, so matching values with different unrecognised data are
            // unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the present string's hash and then the case number. An empty
            // result and an empty error share the string hash but differ by case 1 versus 3.
            int hash = 1;
            if (HasStringValue)
            {
                hash ^= StringValue.GetHashCode();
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
            if (HasStringValue)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited), 1 << 3 | 2, followed by
                // the length-prefixed UTF-8 text.
                output.WriteRawTag(10);
                output.WriteString(StringValue);
            }

            if (HasErrorMessage)
            {
                // Tag 26 is field 3, also length-delimited (3 << 3 | 2).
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
            if (HasStringValue)
            {
                // Tag byte plus length prefix plus UTF-8 bytes; "node" costs 1 + 1 + 4 = 6, and ""
                // still costs 2 because the field is written when set.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
            }

            if (HasErrorMessage)
            {
                // Same count for the error field, whose tag 26 also fits in one byte.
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
        public void MergeFrom(XPathStringResponse other)
        {
            if (other == null)
            {
                return;
            }

            // The other message's set case replaces this one's value, even across cases; a None
            // other leaves it unchanged.
            switch (other.ValueCase)
            {
                case ValueOneofCase.StringValue:
                    StringValue = other.StringValue;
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
            // Loops until ReadTag returns 0 at the end of input; tag 10 then tag 26 leaves
            // ErrorMessage as the case, since the last field read wins.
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
                        // Other tags, including field 1 or 3 with a wire type other than
                        // length-delimited, are kept as unknown fields.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            StringValue = input.ReadString();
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
        public static readonly XPathStringResponse DefaultInstance = new XPathStringResponse();
    }
}
