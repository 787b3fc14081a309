/*
 * Defines a protobuf response whose result is a oneof: it holds a CastSessionInfo, a
 * CastSessionFailedResult, or neither. Both members live in the single result_ field, with
 * resultCase_ recording which one is held. Setting one therefore replaces the other, and each
 * getter returns null unless its case is active. Writing, sizing, hashing and cloning all branch
 * on resultCase_. Merging or parsing into the active case combines fields, while switching to the
 * other case discards the old value, so check ResultCase before using either property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class StartCastingResponse : pb::IMessage<StartCastingResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; each parse starts from a new, empty instance with case None.
    /// </summary>
    private static readonly pb::MessageParser<StartCastingResponse> _parser = new pb::MessageParser<StartCastingResponse>(() => new StartCastingResponse());
    public static readonly StartCastingResponse DefaultInstance = new StartCastingResponse();
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<StartCastingResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position in the CastSessionsReflection descriptor list;
      // reflection resolves the oneof and its two fields from there.
      get { return global::DotNetBrowser.Cast.Internal.Rpc.CastSessionsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public StartCastingResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public StartCastingResponse(StartCastingResponse other) : this() {
      // Only the active member is copied, by calling its Clone. With None nothing is copied, and
      // the copy's case stays None from its field initializer.
      switch (other.ResultCase) {
        case ResultOneofCase.Session:
          // Going through the setter updates result_ and resultCase_ on the copy together.
          Session = other.Session.Clone();
          break;
        case ResultOneofCase.FailedResult:
          FailedResult = other.FailedResult.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public StartCastingResponse Clone() {
      return new StartCastingResponse(this);
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo Session {
      // The cast relies on every setter changing resultCase_ together with result_, so when a
      // FailedResult is held this returns null instead of casting.
      get { return resultCase_ == ResultOneofCase.Session ? (global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo) result_ : null; }
      set {
        result_ = value;
        // Assigning null sets the case to None whatever was held before, so Session = null also
        // drops a FailedResult.
        resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.Session;
      }
    }

    /// <summary>Field number for the "failedResult" field.</summary>
    public const int FailedResultFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult FailedResult {
      get { return resultCase_ == ResultOneofCase.FailedResult ? (global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult) result_ : null; }
      set {
        result_ = value;
        // Assigning a value moves the case to FailedResult and drops any Session, since both share
        // result_.
        resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.FailedResult;
      }
    }

    /// <summary>
    /// Holds whichever member is active; every write in this class goes through the properties or
    /// ClearResult, which keep it in step with resultCase_.
    /// </summary>
    private object result_;
    /// <summary>Enum of possible cases for the "result" oneof.</summary>
    public enum ResultOneofCase {
      /// <summary>
      /// None is 0 and is the field default, so a new or cleared response reports no result.
      /// </summary>
      None = 0,
      Session = 1,
      FailedResult = 2,
    }
    private ResultOneofCase resultCase_ = ResultOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ResultOneofCase ResultCase {
      get { return resultCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearResult() {
      // Resets both fields together, so both getters return null and nothing is written for the
      // oneof.
      resultCase_ = ResultOneofCase.None;
      result_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StartCastingResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(StartCastingResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive getters return null, so these two checks compare the active member and pass
      // trivially for the inactive side.
      if (!object.Equals(Session, other.Session)) return false;
      if (!object.Equals(FailedResult, other.FailedResult)) return false;
      if (ResultCase != other.ResultCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // At most one of these lines adds to the hash, because only one case can be active.
      if (resultCase_ == ResultOneofCase.Session) hash ^= Session.GetHashCode();
      if (resultCase_ == ResultOneofCase.FailedResult) hash ^= FailedResult.GetHashCode();
      // Mixing in the case number (0, 1 or 2) keeps the case itself part of the hash, so an empty
      // response does not hash like one whose member's hash happens to be 0.
      hash ^= (int) resultCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // At most one branch runs because resultCase_ has a single value. An active member is
      // written even when all its fields are default, as a zero-length entry.
      if (resultCase_ == ResultOneofCase.Session) {
        // 10 is (field 1 << 3) | 2, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(Session);
      }
      if (resultCase_ == ResultOneofCase.FailedResult) {
        // 18 is (field 2 << 3) | 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(FailedResult);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (resultCase_ == ResultOneofCase.Session) {
        // One tag byte plus the length prefix plus the nested size; a Session whose encoding is 20
        // bytes costs 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Session);
      }
      if (resultCase_ == ResultOneofCase.FailedResult) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FailedResult);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(StartCastingResponse other) {
      if (other == null) {
        return;
      }
      // If other has no result, nothing changes here. If other holds the same case as this, fields
      // are merged; if it holds the other case, the getter below returns null, so a new member
      // replaces the current one.
      switch (other.ResultCase) {
        case ResultOneofCase.Session:
          if (Session == null) {
            // Setting the new empty member switches resultCase_ to Session, discarding any
            // FailedResult held before.
            Session = new global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo();
          }
          Session.MergeFrom(other.Session);
          break;
        case ResultOneofCase.FailedResult:
          if (FailedResult == null) {
            // Likewise switches the case to FailedResult and discards a held Session before
            // merging.
            FailedResult = new global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult();
          }
          FailedResult.MergeFrom(other.FailedResult);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage parses through InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 ends the loop at the end of input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags and wire-type mismatches are kept, not rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh builder is used each time. When Session is already active its fields are
            // copied in first, so a repeated tag 10 merges with the earlier value instead of
            // replacing it.
            global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo subBuilder = new global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo();
            if (resultCase_ == ResultOneofCase.Session) {
              subBuilder.MergeFrom(Session);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case to Session and replaces any
            // FailedResult read earlier from the same input.
            Session = subBuilder;
            break;
          }
          case 18: {
            // Same pattern as tag 10: the builder starts from an active FailedResult, otherwise it
            // starts empty.
            global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult subBuilder = new global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult();
            if (resultCase_ == ResultOneofCase.FailedResult) {
              subBuilder.MergeFrom(FailedResult);
            }
            input.ReadMessage(subBuilder);
            // Replaces any Session read earlier, so when both tags are present the last one in the
            // stream decides the case.
            FailedResult = subBuilder;
            break;
          }
        }
      }
    }  

  }

}

#endregion Designer generated code
