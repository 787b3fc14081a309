/*
 * Protocol Buffers message for a request to call a JavaScript function. It holds an optional
 * function object id (field 1), an optional receiver id (field 2) and a list of argument values
 * (field 3). Writing goes through WriteTo into InternalWriteTo, and CalculateSize follows the same
 * steps to give the byte count. Reading goes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which branches on each wire tag. Fields with unknown tags are kept in
 * _unknownFields so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class InvokeJsFunctionRequest : pb::IMessage<InvokeJsFunctionRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates a new empty request for each parse.
    /// </summary>
    private static readonly pb::MessageParser<InvokeJsFunctionRequest> _parser = new pb::MessageParser<InvokeJsFunctionRequest>(() => new InvokeJsFunctionRequest());
    /// <summary>
    /// Null until a field with an unknown tag is read or merged. Writing, sizing, equality and
    /// hashing all include it when present.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<InvokeJsFunctionRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 of the message types registered in JsFunctionReflection's descriptor.
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsFunctionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InvokeJsFunctionRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InvokeJsFunctionRequest(InvokeJsFunctionRequest other) : this() {
      // The two ids are cloned, not shared, so changing the copy leaves the original alone. An
      // absent id stays null.
      functionId_ = other.functionId_ != null ? other.functionId_.Clone() : null;
      receiverId_ = other.receiverId_ != null ? other.receiverId_.Clone() : null;
      // args_ is never null, so it can be cloned without a check.
      args_ = other.args_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public InvokeJsFunctionRequest Clone() {
      return new InvokeJsFunctionRequest(this);
    }

    /// <summary>Field number for the "function_id" field.</summary>
    public const int FunctionIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.JsObjectId functionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId FunctionId {
      get { return functionId_; }
      set {
        functionId_ = value;
      }
    }

    /// <summary>Field number for the "receiver_id" field.</summary>
    public const int ReceiverIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.JsObjectId receiverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId ReceiverId {
      get { return receiverId_; }
      set {
        receiverId_ = value;
      }
    }

    /// <summary>Field number for the "args" field.</summary>
    public const int ArgsFieldNumber = 3;
    /// <summary>
    /// Codec for a single argument. 26 is the wire tag (3 &lt;&lt; 3) | 2: field 3,
    /// length-delimited. It is used for writing, sizing and reading each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::DotNetBrowser.Js.Internal.Rpc.JsValue> _repeated_args_codec
        = pb::FieldCodec.ForMessage(26, global::DotNetBrowser.Js.Internal.Rpc.JsValue.Parser);
    /// <summary>
    /// Readonly and never null. Args returns this live list, so callers add arguments to it rather
    /// than assigning a new one.
    /// </summary>
    private readonly pbc::RepeatedField<global::DotNetBrowser.Js.Internal.Rpc.JsValue> args_ = new pbc::RepeatedField<global::DotNetBrowser.Js.Internal.Rpc.JsValue>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::DotNetBrowser.Js.Internal.Rpc.JsValue> Args {
      get { return args_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as InvokeJsFunctionRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(InvokeJsFunctionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two absent ids as equal and an absent id and a present one as
      // unequal.
      if (!object.Equals(FunctionId, other.FunctionId)) return false;
      if (!object.Equals(ReceiverId, other.ReceiverId)) return false;
      // RepeatedField compares element by element, so the order of the arguments matters.
      if(!args_.Equals(other.args_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Hash parts are XOR-combined and absent ids add nothing, so an empty request hashes to 1
      // (with the empty list's hash folded in).
      if (functionId_ != null) hash ^= FunctionId.GetHashCode();
      if (receiverId_ != null) hash ^= ReceiverId.GetHashCode();
      hash ^= args_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based path, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (functionId_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1, length-delimited. Absent ids are not written at all.
        output.WriteRawTag(10);
        output.WriteMessage(FunctionId);
      }
      if (receiverId_ != null) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(ReceiverId);
      }
      // Each argument is written with its own tag 26. An empty list writes nothing.
      args_.WriteTo(ref output, _repeated_args_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      var size = 0;
      if (functionId_ != null) {
        // One byte for tag 10, which fits in a single varint byte. ComputeMessageSize adds the
        // length prefix to the nested message's size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FunctionId);
      }
      if (receiverId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReceiverId);
      }
      // Includes one tag byte and one length prefix per argument, matching the writes in
      // InternalWriteTo.
      size += args_.CalculateSize(_repeated_args_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(InvokeJsFunctionRequest other) {
      if (other == null) {
        return;
      }
      // A present id in other is merged field by field into this one, and an empty id is created
      // first when this one has none. An absent id in other changes nothing.
      if (other.functionId_ != null) {
        if (functionId_ == null) {
          FunctionId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        FunctionId.MergeFrom(other.FunctionId);
      }
      if (other.receiverId_ != null) {
        if (receiverId_ == null) {
          ReceiverId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        ReceiverId.MergeFrom(other.ReceiverId);
      }
      // Arguments are appended, not replaced. Merging a request with 2 args into one with 1 gives
      // 3.
      args_.Add(other.args_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based path, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Returning here stops reading at the group's end.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags are kept rather than dropped. This includes field numbers 1 to 3
            // arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 in the input is merged into the id already read, not swapped for
            // a new one.
            if (functionId_ == null) {
              FunctionId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            input.ReadMessage(FunctionId);
            break;
          }
          case 18: {
            if (receiverId_ == null) {
              ReceiverId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            input.ReadMessage(ReceiverId);
            break;
          }
          case 26: {
            // Appends each argument read, so arguments spread over several tag-26 entries are
            // collected in order.
            args_.AddEntriesFrom(ref input, _repeated_args_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared empty request with no ids and no arguments.
    /// </summary>
    public static readonly InvokeJsFunctionRequest DefaultInstance = new InvokeJsFunctionRequest();

  }

}

#endregion Designer generated code
