/*
 * Defines two wire messages, CatchHandler and FinallyHandler, each pairing an optional promise id
 * (field 1, a JsObjectId) with an optional handler id (field 2, a JsObjectProxyId). Both classes
 * follow one pattern: properties hold the two sub-messages, InternalWriteTo and CalculateSize
 * handle only the fields that are set, and InternalMergeFrom reads tags until the input ends,
 * merging into any existing sub-messages. Tags they do not recognise are kept in _unknownFields
 * and written back out, so a message passed through this code keeps data it cannot interpret.
 * Equality, hashing and cloning all take those unknown fields into account.
 */
#pragma warning disable CC0021
#pragma warning disable CC0129
#pragma warning disable CC0014
#pragma warning disable CC0022

#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>
  /// Message passed to CatchError. A null PromiseId or HandlerId means that field is absent and is
  /// not written.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class CatchHandler : pb::IMessage<CatchHandler>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser creates a fresh empty CatchHandler for each parse, so parsed messages never share
    /// state with DefaultInstance.
    /// </summary>
    private static readonly pb::MessageParser<CatchHandler> _parser = new pb::MessageParser<CatchHandler>(() => new CatchHandler());
    /// <summary>
    /// One shared instance with both fields null.
    /// </summary>
    public static readonly CatchHandler DefaultInstance = new CatchHandler();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CatchHandler> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 picks this type from the JsPromise descriptor's message list. It has to match
      // CatchHandler's position there, or reflection and JSON output describe the wrong type.
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsPromiseReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CatchHandler() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CatchHandler(CatchHandler other) : this() {
      promiseId_ = other.promiseId_ != null ? other.promiseId_.Clone() : null;
      handlerId_ = other.handlerId_ != null ? other.handlerId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CatchHandler Clone() {
      return new CatchHandler(this);
    }

    /// <summary>Field number for the "promiseId" field.</summary>
    public const int PromiseIdFieldNumber = 1;
    /// <summary>
    /// The setter stores any value without checks. Null means the field is unset and will not be
    /// serialized.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.JsObjectId promiseId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId PromiseId {
      get { return promiseId_; }
      set {
        promiseId_ = value;
      }
    }

    /// <summary>Field number for the "handlerId" field.</summary>
    public const int HandlerIdFieldNumber = 2;
    private global::DotNetBrowser.Internal.Rpc.JsObjectProxyId handlerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectProxyId HandlerId {
      get { return handlerId_; }
      set {
        handlerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a CatchHandler becomes null through the as cast and so compares
      // unequal.
      return Equals(other as CatchHandler);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CatchHandler other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Sub-messages are compared by value through object.Equals, which treats two nulls as equal;
      // unknown fields must match as well.
      if (!object.Equals(PromiseId, other.PromiseId)) return false;
      if (!object.Equals(HandlerId, other.HandlerId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the hashes of the set fields, seeded with 1, so an empty message hashes to 1. It
      // uses the same fields as Equals.
      int hash = 1;
      if (promiseId_ != null) hash ^= PromiseId.GetHashCode();
      if (handlerId_ != null) hash ^= HandlerId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed message; WriteMessage
      // writes the length before the body.
      if (promiseId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PromiseId);
      }
      if (handlerId_ != null) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteMessage(HandlerId);
      }
      // Unknown fields are written after the known ones, so a message that is parsed and written
      // again keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (promiseId_ != null) {
        // The 1 counts the single-byte tag, and ComputeMessageSize adds the length prefix to the
        // body. For example, a PromiseId with a 5-byte body costs 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PromiseId);
      }
      if (handlerId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandlerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CatchHandler other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      if (other.promiseId_ != null) {
        // An unset field is first created empty so the incoming sub-message is merged into it
        // rather than assigned, and the source's object is never shared with this message.
        if (promiseId_ == null) {
          PromiseId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        PromiseId.MergeFrom(other.PromiseId);
      }
      if (other.handlerId_ != null) {
        if (handlerId_ == null) {
          HandlerId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
        }
        HandlerId.MergeFrom(other.HandlerId);
      }
      // The unknown fields of both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges into the current contents, so calling it on a message that already holds data
      // combines the two rather than replacing them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag are the wire type. Type 4 closes a group, so parsing stops
        // there and leaves the rest of the input to the caller.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // Any tag other than 10 or 18 is stored as an unknown field instead of causing a
            // failure, including a known field number sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated occurrence of field 1 merges into the PromiseId already read instead of
            // replacing it.
            if (promiseId_ == null) {
              PromiseId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            input.ReadMessage(PromiseId);
            break;
          }
          case 18: {
            if (handlerId_ == null) {
              HandlerId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
            }
            input.ReadMessage(HandlerId);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message passed to ExecuteFinally. It has the same two fields and numbers as CatchHandler, so
  /// the two encode to identical bytes for identical ids and only the descriptor tells them apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class FinallyHandler : pb::IMessage<FinallyHandler>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<FinallyHandler> _parser = new pb::MessageParser<FinallyHandler>(() => new FinallyHandler());
    public static readonly FinallyHandler DefaultInstance = new FinallyHandler();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FinallyHandler> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the JsPromise descriptor's message list; it must line up with FinallyHandler's
      // position there.
      get { return global::DotNetBrowser.Js.Internal.Rpc.JsPromiseReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FinallyHandler() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FinallyHandler(FinallyHandler other) : this() {
      promiseId_ = other.promiseId_ != null ? other.promiseId_.Clone() : null;
      handlerId_ = other.handlerId_ != null ? other.handlerId_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FinallyHandler Clone() {
      return new FinallyHandler(this);
    }

    /// <summary>Field number for the "promiseId" field.</summary>
    public const int PromiseIdFieldNumber = 1;
    private global::DotNetBrowser.Internal.Rpc.JsObjectId promiseId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectId PromiseId {
      get { return promiseId_; }
      set {
        promiseId_ = value;
      }
    }

    /// <summary>Field number for the "handlerId" field.</summary>
    public const int HandlerIdFieldNumber = 2;
    /// <summary>
    /// Null leaves field 2 out of the serialized output and out of the hash.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.JsObjectProxyId handlerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.JsObjectProxyId HandlerId {
      get { return handlerId_; }
      set {
        handlerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as FinallyHandler);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FinallyHandler other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PromiseId, other.PromiseId)) return false;
      if (!object.Equals(HandlerId, other.HandlerId)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // A CatchHandler and a FinallyHandler with equal ids hash alike, but Equals still keeps them
      // apart because the as cast rejects the other type.
      int hash = 1;
      if (promiseId_ != null) hash ^= PromiseId.GetHashCode();
      if (handlerId_ != null) hash ^= HandlerId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, followed by the unknown fields.
      if (promiseId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PromiseId);
      }
      if (handlerId_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(HandlerId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Matches what InternalWriteTo writes: one tag byte plus the length-prefixed body for each
      // set field, plus the unknown fields.
      if (promiseId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PromiseId);
      }
      if (handlerId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandlerId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FinallyHandler other) {
      if (other == null) {
        return;
      }
      if (other.promiseId_ != null) {
        if (promiseId_ == null) {
          PromiseId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
        }
        PromiseId.MergeFrom(other.PromiseId);
      }
      if (other.handlerId_ != null) {
        if (handlerId_ == null) {
          HandlerId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
        }
        HandlerId.MergeFrom(other.HandlerId);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0 or an end-group tag appears, and sends unrecognised tags to
      // _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (promiseId_ == null) {
              PromiseId = new global::DotNetBrowser.Internal.Rpc.JsObjectId();
            }
            input.ReadMessage(PromiseId);
            break;
          }
          // Field 2 arrives as tag 18. A new JsObjectProxyId is created only when none exists, so
          // repeated occurrences accumulate into one object.
          case 18: {
            if (handlerId_ == null) {
              HandlerId = new global::DotNetBrowser.Internal.Rpc.JsObjectProxyId();
            }
            input.ReadMessage(HandlerId);
            break;
          }
        }
      }
    }
  }
}

#endregion
