/*
 * Holds a single JavaScript value that passes between processes as a protobuf message, storing
 * exactly one of fifteen alternatives in a shared "value" oneof. Every alternative lives in the
 * same pair of fields: value_ holds the payload object and valueCase_ records which alternative is
 * active. Each property setter writes both fields together. Each getter returns the payload only
 * when its case is active, and a default otherwise. CalculateSize and InternalWriteTo emit only
 * the active alternative, followed by any preserved unknown fields. InternalMergeFrom reads tags
 * until the input ends, so the last alternative seen on the wire decides the case. Clone, Equals
 * and GetHashCode all work from the case plus its payload.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using wkt = global::Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Js.Internal.Rpc {

    /// <summary>Represents a JS value that can be transferred between Java and JS.</summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    internal sealed class JsValue : pb::IMessage<JsValue>, pb::IBufferMessage {
        /// <summary>
        /// Keeps fields whose tags InternalMergeFrom does not recognise, so that CalculateSize
        /// counts them and InternalWriteTo writes them back out unchanged. It stays null until such
        /// a field is read or merged in, which is why every use checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Exposes the shared _parser, whose factory creates a fresh empty JsValue for each parse,
        /// so parsed results never share state with each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static pb::MessageParser<JsValue> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static pbr::MessageDescriptor Descriptor {
            // Takes entry 0 of the file descriptor's message list, so it relies on JsValue being
            // the first message declared in that descriptor.
            get { return global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            // Lets code that only holds an IMessage reach the same static descriptor.
            get { return Descriptor; }
        }

        /// <summary>
        /// A new instance starts with value_ null, valueCase_ None and no unknown fields, so every
        /// getter returns its default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public JsValue() {
        }

        /// <summary>
        /// Copies only the alternative that is active in other. When other has case None, nothing
        /// is assigned and this instance keeps case None.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public JsValue(JsValue other) : this() {
          switch (other.ValueCase) {
            case ValueOneofCase.NumberValue:
              // Message payloads are cloned, so later changes to other's sub-message do not show
              // up in the copy. The string and bool cases below are assigned directly because
              // those values are immutable.
              NumberValue = other.NumberValue.Clone();
              break;
            case ValueOneofCase.StringValue:
              StringValue = other.StringValue;
              break;
            case ValueOneofCase.BoolValue:
              BoolValue = other.BoolValue;
              break;
            case ValueOneofCase.NodeInfo:
              NodeInfo = other.NodeInfo.Clone();
              break;
            case ValueOneofCase.ObjectId:
              ObjectId = other.ObjectId.Clone();
              break;
            case ValueOneofCase.ObjectProxyId:
              ObjectProxyId = other.ObjectProxyId.Clone();
              break;
            case ValueOneofCase.FunctionCallbackId:
              FunctionCallbackId = other.FunctionCallbackId.Clone();
              break;
            case ValueOneofCase.FunctionId:
              FunctionId = other.FunctionId.Clone();
              break;
            case ValueOneofCase.PromiseId:
              PromiseId = other.PromiseId.Clone();
              break;
            case ValueOneofCase.Array:
              Array = other.Array.Clone();
              break;
            case ValueOneofCase.Set:
              Set = other.Set.Clone();
              break;
            case ValueOneofCase.Map:
              Map = other.Map.Clone();
              break;
            case ValueOneofCase.ArrayBuffer:
              ArrayBuffer = other.ArrayBuffer.Clone();
              break;
            case ValueOneofCase.Symbol:
              Symbol = other.Symbol.Clone();
              break;
            case ValueOneofCase.NullOrUndefined:
              NullOrUndefined = other.NullOrUndefined.Clone();
              break;
          }

          // Unknown fields are cloned too, so a copy re-serialises to the same bytes as the
          // original.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public JsValue Clone() {
          // Returns a deep copy made by the copy constructor above.
          return new JsValue(this);
        }

        /// <summary>Field number for the "number_value" field.</summary>
        public const int NumberValueFieldNumber = 1;
        /// <summary>
        /// A number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.NumberValue NumberValue {
          // The cast is safe because the setter is the only place that sets this case, and it
          // stores a NumberValue in value_. Assigning null does not just clear this alternative:
          // it sets the case to None and drops whatever alternative was active, even a string or
          // bool.
          get { return valueCase_ == ValueOneofCase.NumberValue ? (global::DotNetBrowser.Js.Internal.Rpc.NumberValue) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.NumberValue;
          }
        }

        /// <summary>Field number for the "string_value" field.</summary>
        public const int StringValueFieldNumber = 2;
        /// <summary>
        /// A string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string StringValue {
          // Returns "" when another alternative or none is active, so an empty string and an unset
          // value look the same here. Only HasStringValue tells them apart.
          get { return HasStringValue ? (string) value_ : ""; }
          set {
            // Unlike the message-typed setters, a null string is rejected with an exception
            // instead of clearing the value. Use ClearStringValue or ClearValue to unset it.
            value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            valueCase_ = ValueOneofCase.StringValue;
          }
        }
        /// <summary>Gets whether the "string_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasStringValue {
          get { return valueCase_ == ValueOneofCase.StringValue; }
        }
        /// <summary>Clears the value of the "string_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearStringValue() {
          // The check stops this method from wiping a different active alternative. For example,
          // calling it while Map is set leaves the map in place.
          if (HasStringValue) {
            ClearValue();
          }
        }

        /// <summary>Field number for the "bool_value" field.</summary>
        public const int BoolValueFieldNumber = 3;
        /// <summary>
        /// A boolean.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool BoolValue {
          // The bool is boxed into value_. Assigning false is a real value: it sets HasBoolValue
          // to true and is written to the wire, whereas reading false from an unset value only
          // reflects the default.
          get { return HasBoolValue ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.BoolValue;
          }
        }
        /// <summary>Gets whether the "bool_value" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasBoolValue {
          get { return valueCase_ == ValueOneofCase.BoolValue; }
        }
        /// <summary>Clears the value of the "bool_value" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearBoolValue() {
          // Clears only when the bool is the active alternative, for the same reason as
          // ClearStringValue.
          if (HasBoolValue) {
            ClearValue();
          }
        }

        /// <summary>Field number for the "node_info" field.</summary>
        public const int NodeInfoFieldNumber = 4;
        /// <summary>
        /// A DOM node.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo NodeInfo {
          // Follows the same pattern as NumberValue: it returns null unless NodeInfo is active,
          // and assigning null resets the case to None.
          get { return valueCase_ == ValueOneofCase.NodeInfo ? (global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.NodeInfo;
          }
        }

        /// <summary>Field number for the "object_id" field.</summary>
        public const int ObjectIdFieldNumber = 5;
        /// <summary>
        /// Any Java object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.JsObjectId ObjectId {
          // ObjectId, FunctionId and PromiseId all carry a JsObjectId. Only the case and the wire
          // tag (42, 66 or 74) tell them apart, so code must check ValueCase rather than the
          // payload type.
          get { return valueCase_ == ValueOneofCase.ObjectId ? (global::DotNetBrowser.Internal.Rpc.JsObjectId) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ObjectId;
          }
        }

        /// <summary>Field number for the "object_proxy_id" field.</summary>
        public const int ObjectProxyIdFieldNumber = 6;
        /// <summary>
        /// An object that Browser side holds the reference to. This object must
        /// be sent back to Browser when it is no longer needed by the Java code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.JsObjectProxyId ObjectProxyId {
          // Uses the same JsObjectProxyId type as FunctionCallbackId below. The two differ only in
          // case and tag (50 versus 58).
          get { return valueCase_ == ValueOneofCase.ObjectProxyId ? (global::DotNetBrowser.Internal.Rpc.JsObjectProxyId) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ObjectProxyId;
          }
        }

        /// <summary>Field number for the "function_callback_id" field.</summary>
        public const int FunctionCallbackIdFieldNumber = 7;
        /// <summary>
        /// Serializable function.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.JsObjectProxyId FunctionCallbackId {
          // Returns null unless FunctionCallbackId is the active case, even when ObjectProxyId
          // holds a payload of the same type.
          get { return valueCase_ == ValueOneofCase.FunctionCallbackId ? (global::DotNetBrowser.Internal.Rpc.JsObjectProxyId) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.FunctionCallbackId;
          }
        }

        /// <summary>Field number for the "function_id" field.</summary>
        public const int FunctionIdFieldNumber = 8;
        /// <summary>
        /// A reference to a JS function.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.JsObjectId FunctionId {
          // Returns null unless FunctionId is the active case. Assigning null resets the case to
          // None.
          get { return valueCase_ == ValueOneofCase.FunctionId ? (global::DotNetBrowser.Internal.Rpc.JsObjectId) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.FunctionId;
          }
        }

        /// <summary>Field number for the "promise_id" field.</summary>
        public const int PromiseIdFieldNumber = 9;
        /// <summary>
        /// A reference to a JS promise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.JsObjectId PromiseId {
          // Returns null unless PromiseId is the active case. Assigning null resets the case to
          // None.
          get { return valueCase_ == ValueOneofCase.PromiseId ? (global::DotNetBrowser.Internal.Rpc.JsObjectId) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PromiseId;
          }
        }

        /// <summary>Field number for the "array" field.</summary>
        public const int ArrayFieldNumber = 10;
        /// <summary>
        /// A collection of values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.CollectionValue Array {
          // Array and Set share the CollectionValue type and are told apart only by case and tag
          // (82 versus 90).
          get { return valueCase_ == ValueOneofCase.Array ? (global::DotNetBrowser.Js.Internal.Rpc.CollectionValue) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Array;
          }
        }

        /// <summary>Field number for the "set" field.</summary>
        public const int SetFieldNumber = 11;
        /// <summary>
        /// Holds a CollectionValue exactly like Array. Readers must use ValueCase to know whether
        /// the items form a set or an array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.CollectionValue Set {
          get { return valueCase_ == ValueOneofCase.Set ? (global::DotNetBrowser.Js.Internal.Rpc.CollectionValue) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Set;
          }
        }

        /// <summary>Field number for the "map" field.</summary>
        public const int MapFieldNumber = 12;
        /// <summary>
        /// A map of values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.MapValue Map {
          // Returns the map payload only when Map is the active case, otherwise null.
          get { return valueCase_ == ValueOneofCase.Map ? (global::DotNetBrowser.Js.Internal.Rpc.MapValue) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Map;
          }
        }

        /// <summary>Field number for the "array_buffer" field.</summary>
        public const int ArrayBufferFieldNumber = 13;
        /// <summary>
        /// A buffer of binary data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue ArrayBuffer {
          // Returns the binary buffer only when ArrayBuffer is the active case, otherwise null.
          get { return valueCase_ == ValueOneofCase.ArrayBuffer ? (global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ArrayBuffer;
          }
        }

        /// <summary>Field number for the "symbol" field.</summary>
        public const int SymbolFieldNumber = 14;
        /// <summary>
        /// Symbol exists only on JS side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Js.Internal.Rpc.JsSymbol Symbol {
          // Returns the symbol only when Symbol is the active case, otherwise null.
          get { return valueCase_ == ValueOneofCase.Symbol ? (global::DotNetBrowser.Js.Internal.Rpc.JsSymbol) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Symbol;
          }
        }

        /// <summary>Field number for the "null_or_undefined" field.</summary>
        public const int NullOrUndefinedFieldNumber = 15;
        /// <summary>
        /// Represents either a `null` value if set.
        /// Or an `undefined` value if not set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Empty NullOrUndefined {
          // The payload is an Empty message, so only the case carries meaning here. Storing any
          // Empty instance selects this alternative, and assigning null falls back to case None.
          get { return valueCase_ == ValueOneofCase.NullOrUndefined ? (global::Google.Protobuf.WellKnownTypes.Empty) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.NullOrUndefined;
          }
        }

        /// <summary>
        /// Holds the payload of the active alternative: a sub-message, a string, or a boxed bool.
        /// It is null whenever valueCase_ is None.
        /// </summary>
        private object value_;
        /// <summary>Enum of possible cases for the "value" oneof.</summary>
        public enum ValueOneofCase {
          /// <summary>
          /// None means no alternative is set. Every other member's number equals the matching
          /// FieldNumber constant, from 1 for NumberValue to 15 for NullOrUndefined.
          /// </summary>
          None = 0,
          NumberValue = 1,
          StringValue = 2,
          BoolValue = 3,
          NodeInfo = 4,
          ObjectId = 5,
          ObjectProxyId = 6,
          FunctionCallbackId = 7,
          FunctionId = 8,
          PromiseId = 9,
          Array = 10,
          Set = 11,
          Map = 12,
          ArrayBuffer = 13,
          Symbol = 14,
          NullOrUndefined = 15,
        }
        
        /// <summary>
        /// Defaults to None. It must always be changed together with value_, which is why only the
        /// setters and ClearValue write it.
        /// </summary>
        private ValueOneofCase valueCase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ValueOneofCase ValueCase {
          // Read-only, so callers switch on it to find out which typed property to read.
          get { return valueCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearValue() {
          // Resets both shared fields at once, so that no getter sees a stale payload under a
          // cleared case.
          valueCase_ = ValueOneofCase.None;
          value_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // Any object that is not a JsValue, including null, becomes null through the cast and so
          // compares unequal.
          return Equals(other as JsValue);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(JsValue other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares every accessor. Inactive alternatives return null, "" or false on both sides,
          // so they always match. For example, a value holding StringValue "" and an empty value
          // pass every accessor check and are told apart only by the ValueCase comparison below.
          if (!object.Equals(NumberValue, other.NumberValue)) return false;
          if (StringValue != other.StringValue) return false;
          if (BoolValue != other.BoolValue) return false;
          if (!object.Equals(NodeInfo, other.NodeInfo)) return false;
          if (!object.Equals(ObjectId, other.ObjectId)) return false;
          if (!object.Equals(ObjectProxyId, other.ObjectProxyId)) return false;
          if (!object.Equals(FunctionCallbackId, other.FunctionCallbackId)) return false;
          if (!object.Equals(FunctionId, other.FunctionId)) return false;
          if (!object.Equals(PromiseId, other.PromiseId)) return false;
          if (!object.Equals(Array, other.Array)) return false;
          if (!object.Equals(Set, other.Set)) return false;
          if (!object.Equals(Map, other.Map)) return false;
          if (!object.Equals(ArrayBuffer, other.ArrayBuffer)) return false;
          if (!object.Equals(Symbol, other.Symbol)) return false;
          if (!object.Equals(NullOrUndefined, other.NullOrUndefined)) return false;
          // This check is what separates alternatives whose accessors return identical defaults,
          // such as BoolValue false versus case None.
          if (ValueCase != other.ValueCase) return false;
          // The static object.Equals treats two null unknown-field sets as equal, so messages
          // without unknown fields compare on their payload alone.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts at 1, XORs in the hash of the active payload, then XORs in the case number. For
          // example, BoolValue true gives 1 ^ 1 = 0, then 0 ^ 3 = 3.
          int hash = 1;
          if (valueCase_ == ValueOneofCase.NumberValue) hash ^= NumberValue.GetHashCode();
          if (HasStringValue) hash ^= StringValue.GetHashCode();
          if (HasBoolValue) hash ^= BoolValue.GetHashCode();
          if (valueCase_ == ValueOneofCase.NodeInfo) hash ^= NodeInfo.GetHashCode();
          if (valueCase_ == ValueOneofCase.ObjectId) hash ^= ObjectId.GetHashCode();
          if (valueCase_ == ValueOneofCase.ObjectProxyId) hash ^= ObjectProxyId.GetHashCode();
          if (valueCase_ == ValueOneofCase.FunctionCallbackId) hash ^= FunctionCallbackId.GetHashCode();
          if (valueCase_ == ValueOneofCase.FunctionId) hash ^= FunctionId.GetHashCode();
          if (valueCase_ == ValueOneofCase.PromiseId) hash ^= PromiseId.GetHashCode();
          if (valueCase_ == ValueOneofCase.Array) hash ^= Array.GetHashCode();
          if (valueCase_ == ValueOneofCase.Set) hash ^= Set.GetHashCode();
          if (valueCase_ == ValueOneofCase.Map) hash ^= Map.GetHashCode();
          if (valueCase_ == ValueOneofCase.ArrayBuffer) hash ^= ArrayBuffer.GetHashCode();
          if (valueCase_ == ValueOneofCase.Symbol) hash ^= Symbol.GetHashCode();
          if (valueCase_ == ValueOneofCase.NullOrUndefined) hash ^= NullOrUndefined.GetHashCode();
          // Mixing in the case number makes equal payloads under different alternatives, such as
          // the same JsObjectId as ObjectId or as FunctionId, usually hash differently, which is
          // consistent with Equals.
          hash ^= (int) valueCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Produces the JSON diagnostic form, which the class's DebuggerDisplay attribute also
          // shows in the debugger.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Delegates to InternalWriteTo through the buffer-based writer.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Each tag is the field number shifted left by three bits, ORed with the wire type.
          // Field 1 as a length-delimited message gives (1 << 3) | 2 = 10, and field 15 gives 122.
          // Since valueCase_ holds one case, at most one of these branches writes anything.
          if (valueCase_ == ValueOneofCase.NumberValue) {
            output.WriteRawTag(10);
            output.WriteMessage(NumberValue);
          }
          if (HasStringValue) {
            // Field 2 with length-delimited wire type gives tag 18.
            output.WriteRawTag(18);
            output.WriteString(StringValue);
          }
          if (HasBoolValue) {
            // Field 3 with varint wire type 0 gives tag 24. The bool is written even when false
            // because presence comes from the case, not from the value.
            output.WriteRawTag(24);
            output.WriteBool(BoolValue);
          }
          if (valueCase_ == ValueOneofCase.NodeInfo) {
            output.WriteRawTag(34);
            output.WriteMessage(NodeInfo);
          }
          if (valueCase_ == ValueOneofCase.ObjectId) {
            output.WriteRawTag(42);
            output.WriteMessage(ObjectId);
          }
          if (valueCase_ == ValueOneofCase.ObjectProxyId) {
            output.WriteRawTag(50);
            output.WriteMessage(ObjectProxyId);
          }
          if (valueCase_ == ValueOneofCase.FunctionCallbackId) {
            output.WriteRawTag(58);
            output.WriteMessage(FunctionCallbackId);
          }
          if (valueCase_ == ValueOneofCase.FunctionId) {
            output.WriteRawTag(66);
            output.WriteMessage(FunctionId);
          }
          if (valueCase_ == ValueOneofCase.PromiseId) {
            output.WriteRawTag(74);
            output.WriteMessage(PromiseId);
          }
          if (valueCase_ == ValueOneofCase.Array) {
            output.WriteRawTag(82);
            output.WriteMessage(Array);
          }
          if (valueCase_ == ValueOneofCase.Set) {
            output.WriteRawTag(90);
            output.WriteMessage(Set);
          }
          if (valueCase_ == ValueOneofCase.Map) {
            output.WriteRawTag(98);
            output.WriteMessage(Map);
          }
          if (valueCase_ == ValueOneofCase.ArrayBuffer) {
            output.WriteRawTag(106);
            output.WriteMessage(ArrayBuffer);
          }
          if (valueCase_ == ValueOneofCase.Symbol) {
            output.WriteRawTag(114);
            output.WriteMessage(Symbol);
          }
          if (valueCase_ == ValueOneofCase.NullOrUndefined) {
            output.WriteRawTag(122);
            output.WriteMessage(NullOrUndefined);
          }
          // Unknown fields go last, after the known alternative, so they round-trip without being
          // interpreted.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Must match InternalWriteTo exactly, because the writer relies on this size for length
          // prefixes. Every tag here is below 128 and so takes one byte, which is the leading 1 in
          // each term.
          int size = 0;
          if (valueCase_ == ValueOneofCase.NumberValue) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(NumberValue);
          }
          if (HasStringValue) {
            // The string size includes its length prefix. For example, "abc" costs 1 tag byte plus
            // 1 length byte plus 3 bytes, 5 in total.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
          }
          if (HasBoolValue) {
            // One tag byte plus one varint byte, since true and false both encode in a single
            // byte.
            size += 1 + 1;
          }
          if (valueCase_ == ValueOneofCase.NodeInfo) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeInfo);
          }
          if (valueCase_ == ValueOneofCase.ObjectId) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectId);
          }
          if (valueCase_ == ValueOneofCase.ObjectProxyId) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectProxyId);
          }
          if (valueCase_ == ValueOneofCase.FunctionCallbackId) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(FunctionCallbackId);
          }
          if (valueCase_ == ValueOneofCase.FunctionId) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(FunctionId);
          }
          if (valueCase_ == ValueOneofCase.PromiseId) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PromiseId);
          }
          if (valueCase_ == ValueOneofCase.Array) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Array);
          }
          if (valueCase_ == ValueOneofCase.Set) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Set);
          }
          if (valueCase_ == ValueOneofCase.Map) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Map);
          }
          if (valueCase_ == ValueOneofCase.ArrayBuffer) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArrayBuffer);
          }
          if (valueCase_ == ValueOneofCase.Symbol) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Symbol);
          }
          if (valueCase_ == ValueOneofCase.NullOrUndefined) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(NullOrUndefined);
          }
          if (_unknownFields != null) {
            // Adds the bytes of the preserved unknown fields, which InternalWriteTo also writes.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(JsValue other) {
          // Merging null is a no-op.
          if (other == null) {
            return;
          }
          // If this instance already holds the same message alternative, the other payload is
          // merged into it. If it holds a different alternative, the getter returns null, so a new
          // sub-message is created and assigning it switches the case. For example, a value
          // holding StringValue merged with one holding Map ends up with only the map. When other
          // has case None, only unknown fields change.
          switch (other.ValueCase) {
            case ValueOneofCase.NumberValue:
              if (NumberValue == null) {
                NumberValue = new global::DotNetBrowser.Js.Internal.Rpc.NumberValue();
              }
              NumberValue.MergeFrom(other.NumberValue);
              break;
            case ValueOneofCase.StringValue:
              // Strings and bools are scalars, so merging simply overwrites them.
              StringValue = other.StringValue;
              break;
            case ValueOneofCase.BoolValue:
              BoolValue = other.BoolValue;
              break;
            case ValueOneofCase.NodeInfo:
              if (NodeInfo == null) {
                NodeInfo = new global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo();
              }
              NodeInfo.MergeFrom(other.NodeInfo);
              break;
            case ValueOneofCase.ObjectId:
              if (ObjectId == null) {
                ObjectId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
              }
              ObjectId.MergeFrom(other.ObjectId);
              break;
            case ValueOneofCase.ObjectProxyId:
              if (ObjectProxyId == null) {
                ObjectProxyId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
              }
              ObjectProxyId.MergeFrom(other.ObjectProxyId);
              break;
            case ValueOneofCase.FunctionCallbackId:
              if (FunctionCallbackId == null) {
                FunctionCallbackId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
              }
              FunctionCallbackId.MergeFrom(other.FunctionCallbackId);
              break;
            case ValueOneofCase.FunctionId:
              if (FunctionId == null) {
                FunctionId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
              }
              FunctionId.MergeFrom(other.FunctionId);
              break;
            case ValueOneofCase.PromiseId:
              if (PromiseId == null) {
                PromiseId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
              }
              PromiseId.MergeFrom(other.PromiseId);
              break;
            case ValueOneofCase.Array:
              if (Array == null) {
                Array = new global::DotNetBrowser.Js.Internal.Rpc.CollectionValue();
              }
              Array.MergeFrom(other.Array);
              break;
            case ValueOneofCase.Set:
              if (Set == null) {
                Set = new global::DotNetBrowser.Js.Internal.Rpc.CollectionValue();
              }
              Set.MergeFrom(other.Set);
              break;
            case ValueOneofCase.Map:
              if (Map == null) {
                Map = new global::DotNetBrowser.Js.Internal.Rpc.MapValue();
              }
              Map.MergeFrom(other.Map);
              break;
            case ValueOneofCase.ArrayBuffer:
              if (ArrayBuffer == null) {
                ArrayBuffer = new global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue();
              }
              ArrayBuffer.MergeFrom(other.ArrayBuffer);
              break;
            case ValueOneofCase.Symbol:
              if (Symbol == null) {
                Symbol = new global::DotNetBrowser.Js.Internal.Rpc.JsSymbol();
              }
              Symbol.MergeFrom(other.Symbol);
              break;
            case ValueOneofCase.NullOrUndefined:
              if (NullOrUndefined == null) {
                NullOrUndefined = new global::Google.Protobuf.WellKnownTypes.Empty();
              }
              NullOrUndefined.MergeFrom(other.NullOrUndefined);
              break;
          }
          // Unknown fields from both messages are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Routes stream parsing into InternalMergeFrom.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // A tag of 0 means the input, or the current length limit, is exhausted.
          while ((tag = input.ReadTag()) != 0) {
          // The low three bits of a tag are the wire type, and 4 marks the end of a group.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Any tag not listed below goes here, including a known field number sent with a
                // different wire type. For example, tag 8 is field 1 as a varint rather than 10.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // When NumberValue is already active, the new sub-message is seeded with it, so
                // repeated occurrences of the field merge. Otherwise the earlier alternative is
                // dropped on assignment. For example, input with tag 18 followed by tag 10 ends
                // with case NumberValue.
                global::DotNetBrowser.Js.Internal.Rpc.NumberValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.NumberValue();
                if (valueCase_ == ValueOneofCase.NumberValue) {
                  subBuilder.MergeFrom(NumberValue);
                }
                input.ReadMessage(subBuilder);
                NumberValue = subBuilder;
                break;
              }
              case 18: {
                // A repeated string field replaces the earlier value, and it also displaces any
                // other alternative already read.
                StringValue = input.ReadString();
                break;
              }
              case 24: {
                // Replaces any earlier alternative with the bool just read.
                BoolValue = input.ReadBool();
                break;
              }
              case 34: {
                // Seeds from the existing NodeInfo only when that case is active, following the
                // same merge rule as tag 10.
                global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo subBuilder = new global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo();
                if (valueCase_ == ValueOneofCase.NodeInfo) {
                  subBuilder.MergeFrom(NodeInfo);
                }
                input.ReadMessage(subBuilder);
                NodeInfo = subBuilder;
                break;
              }
              case 42: {
                global::DotNetBrowser.Internal.Rpc.JsObjectId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
                if (valueCase_ == ValueOneofCase.ObjectId) {
                  subBuilder.MergeFrom(ObjectId);
                }
                input.ReadMessage(subBuilder);
                ObjectId = subBuilder;
                break;
              }
              case 50: {
                // Tags 50 and 58 both parse a JsObjectProxyId. Seeding checks the exact case, so
                // an ObjectProxyId is never merged into a FunctionCallbackId.
                global::DotNetBrowser.Internal.Rpc.JsObjectProxyId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
                if (valueCase_ == ValueOneofCase.ObjectProxyId) {
                  subBuilder.MergeFrom(ObjectProxyId);
                }
                input.ReadMessage(subBuilder);
                ObjectProxyId = subBuilder;
                break;
              }
              case 58: {
                global::DotNetBrowser.Internal.Rpc.JsObjectProxyId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
                if (valueCase_ == ValueOneofCase.FunctionCallbackId) {
                  subBuilder.MergeFrom(FunctionCallbackId);
                }
                input.ReadMessage(subBuilder);
                FunctionCallbackId = subBuilder;
                break;
              }
              case 66: {
                // Tags 42, 66 and 74 all parse a JsObjectId, but each seeds only from its own
                // case.
                global::DotNetBrowser.Internal.Rpc.JsObjectId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
                if (valueCase_ == ValueOneofCase.FunctionId) {
                  subBuilder.MergeFrom(FunctionId);
                }
                input.ReadMessage(subBuilder);
                FunctionId = subBuilder;
                break;
              }
              case 74: {
                global::DotNetBrowser.Internal.Rpc.JsObjectId subBuilder = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
                if (valueCase_ == ValueOneofCase.PromiseId) {
                  subBuilder.MergeFrom(PromiseId);
                }
                input.ReadMessage(subBuilder);
                PromiseId = subBuilder;
                break;
              }
              case 82: {
                // Tags 82 and 90 both parse a CollectionValue and seed only from their own case.
                global::DotNetBrowser.Js.Internal.Rpc.CollectionValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.CollectionValue();
                if (valueCase_ == ValueOneofCase.Array) {
                  subBuilder.MergeFrom(Array);
                }
                input.ReadMessage(subBuilder);
                Array = subBuilder;
                break;
              }
              case 90: {
                global::DotNetBrowser.Js.Internal.Rpc.CollectionValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.CollectionValue();
                if (valueCase_ == ValueOneofCase.Set) {
                  subBuilder.MergeFrom(Set);
                }
                input.ReadMessage(subBuilder);
                Set = subBuilder;
                break;
              }
              case 98: {
                global::DotNetBrowser.Js.Internal.Rpc.MapValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.MapValue();
                if (valueCase_ == ValueOneofCase.Map) {
                  subBuilder.MergeFrom(Map);
                }
                input.ReadMessage(subBuilder);
                Map = subBuilder;
                break;
              }
              case 106: {
                global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue();
                if (valueCase_ == ValueOneofCase.ArrayBuffer) {
                  subBuilder.MergeFrom(ArrayBuffer);
                }
                input.ReadMessage(subBuilder);
                ArrayBuffer = subBuilder;
                break;
              }
              case 114: {
                global::DotNetBrowser.Js.Internal.Rpc.JsSymbol subBuilder = new global::DotNetBrowser.Js.Internal.Rpc.JsSymbol();
                if (valueCase_ == ValueOneofCase.Symbol) {
                  subBuilder.MergeFrom(Symbol);
                }
                input.ReadMessage(subBuilder);
                Symbol = subBuilder;
                break;
              }
              case 122: {
                // The Empty payload has no content, so reading tag 122 just selects the
                // NullOrUndefined case.
                global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
                if (valueCase_ == ValueOneofCase.NullOrUndefined) {
                  subBuilder.MergeFrom(NullOrUndefined);
                }
                input.ReadMessage(subBuilder);
                NullOrUndefined = subBuilder;
                break;
              }
            }
          }
        }

        /// <summary>
        /// The factory passed to the parser builds a fresh empty message for each parse.
        /// </summary>
        private static readonly pb::MessageParser<JsValue> _parser = new pb::MessageParser<JsValue>(() => new JsValue());

        /// <summary>
        /// A single empty instance with ValueCase None, created once when the class is first used.
        /// </summary>
        public static readonly JsValue DefaultInstance = new JsValue();
    }

}

#endregion
