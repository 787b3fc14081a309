/*
 * Defines the Google.Protobuf wire messages for one OpenMemory exchange. An OpenMemory envelope
 * carries an EngineId target and a oneof stage holding at most one of three values: a subscribe
 * flag, a Request that wraps a MemoryInfo, or a Response that wraps a MemoryId. All three classes
 * share one pattern: a static parser, field properties, a deep-copy constructor, value equality, a
 * size calculation, and paired write and parse routines that must agree on tags and field order.
 * Bytes that match no known tag are kept in an unknown-field set, so they survive a parse followed
 * by a write. The envelope also exposes its target and stage members through IRpcCallbackMessage,
 * so generic IPC code can read and set them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace DotNetBrowser.Os.Internal.Rpc {

  /// <summary>
  /// Envelope message. Subscribe, Request and Response all write into the single stage_ slot and
  /// set stageCase_, so setting one of them discards whichever was set before.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class OpenMemory : pb::IMessage<OpenMemory>, pb::IBufferMessage
      , DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response> {
    /// <summary>
    /// The factory gives the parser an empty instance, which its parse methods then fill through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<OpenMemory> _parser = new pb::MessageParser<OpenMemory>(() => new OpenMemory());
    /// <summary>
    /// Shared empty instance. The readonly modifier fixes only the reference; the properties of the
    /// instance still have public setters.
    /// </summary>
    public static readonly OpenMemory DefaultInstance = new OpenMemory();
    /// <summary>
    /// Stays null until parsing or merging meets a field with no case below. A null value means
    /// there are no unknown fields, and every use of it checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<OpenMemory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the message type at position 1 in MemoryReflection's file descriptor; the nested
      // Request and Response descriptors are looked up from this one.
      get { return global::DotNetBrowser.Os.Internal.Rpc.MemoryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OpenMemory() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OpenMemory(OpenMemory other) : this() {
      // Clones the target rather than sharing it, so later edits to the copy's EngineId leave the
      // original unchanged. A null target stays null.
      target_ = other.target_ != null ? other.target_.Clone() : null;
      // Copies only the active stage member. The bool is assigned directly; Request and Response
      // are cloned so the copy owns its own submessage. With no active case the stage stays None.
      switch (other.StageCase) {
        case StageOneofCase.Subscribe:
          Subscribe = other.Subscribe;
          break;
        case StageOneofCase.Request:
          Request = other.Request.Clone();
          break;
        case StageOneofCase.Response:
          Response = other.Response.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OpenMemory Clone() {
      return new OpenMemory(this);
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 1;
    /// <summary>
    /// Field 1. Null means unset, and a null target is left out of the written bytes and the size.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.EngineId target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.EngineId Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "subscribe" field.</summary>
    public const int SubscribeFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Subscribe {
      // Returns false both when Subscribe holds false and when another case or no case is active,
      // so only HasSubscribe tells an explicit false from an unset value.
      get { return HasSubscribe ? (bool) stage_ : false; }
      set {
        // Any assignment, even false, selects the Subscribe case and replaces a Request or
        // Response held in stage_.
        stage_ = value;
        stageCase_ = StageOneofCase.Subscribe;
      }
    }
    /// <summary>Gets whether the "subscribe" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasSubscribe {
      get { return stageCase_ == StageOneofCase.Subscribe; }
    }
    /// <summary> Clears the value of the "subscribe" field </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearSubscribe() {
      // The guard stops this call from wiping a Request or Response that happens to be the active
      // stage.
      if (HasSubscribe) {
        ClearStage();
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request Request {
      // Returns null unless Request is the active case, even when stage_ holds another value.
      get { return stageCase_ == StageOneofCase.Request ? (global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request) stage_ : null; }
      set {
        stage_ = value;
        // Assigning null clears the whole oneof. For example, with Response active, setting
        // Request to null leaves StageCase None and stage_ null, so the Response is lost too.
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Request;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response Response {
      get { return stageCase_ == StageOneofCase.Response ? (global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response) stage_ : null; }
      set {
        stage_ = value;
        // Same rules as Request: a non-null value takes over the stage, and null clears it
        // whatever case was active.
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Response;
      }
    }

    /// <summary>
    /// Holds a boxed bool for Subscribe or the Request or Response object. stageCase_ tells the
    /// getters which cast is valid.
    /// </summary>
    private object stage_;
    /// <summary>Enum of possible cases for the "Stage" oneof.</summary>
    public enum StageOneofCase {
      None = 0,
      Subscribe = 2,
      Request = 3,
      Response = 4,
    }
    private StageOneofCase stageCase_ = StageOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public StageOneofCase StageCase {
      get { return stageCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearStage() {
      // Resets both the case and the slot, so a following getter returns false or null and nothing
      // from the stage is written.
      stageCase_ = StageOneofCase.None;
      stage_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so the typed overload then returns false.
      return Equals(other as OpenMemory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(OpenMemory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null targets as equal and delegates to EngineId.Equals otherwise.
      if (!object.Equals(Target, other.Target)) return false;
      if (Subscribe != other.Subscribe) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Response, other.Response)) return false;
      // Needed because the stage getters return false or null when unset. For example, a message
      // with Subscribe = false and one with no stage pass every check above and differ only here.
      if (StageCase != other.StageCase) return false;
      // The static object.Equals returns true when both unknown-field sets are null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field, so equal messages give equal hashes. With only
      // Subscribe = false the hash is 1 ^ 0 ^ 2 = 3, while an empty message gives 1 ^ 0 = 1,
      // because false hashes to 0 and the case number still differs.
      int hash = 1;
      if (target_ != null) hash ^= Target.GetHashCode();
      if (HasSubscribe) hash ^= Subscribe.GetHashCode();
      if (stageCase_ == StageOneofCase.Request) hash ^= Request.GetHashCode();
      if (stageCase_ == StageOneofCase.Response) hash ^= Response.GetHashCode();
      hash ^= (int) stageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic text that the DebuggerDisplay attribute on the class shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through the stream's buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes fields in field-number order. CalculateSize must count exactly these bytes, or
      // length prefixes computed from it will disagree with the output.
      if (target_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type, followed by the
        // EngineId's length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Target);
      }
      if (HasSubscribe) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint. An explicit false is still written because
        // HasSubscribe is true.
        output.WriteRawTag(16);
        output.WriteBool(Subscribe);
      }
      if (stageCase_ == StageOneofCase.Request) {
        // Tag 26 is (3 << 3) | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(Request);
      }
      if (stageCase_ == StageOneofCase.Response) {
        // Tag 34 is (4 << 3) | 2: field 4, length-delimited.
        output.WriteRawTag(34);
        output.WriteMessage(Response);
      }
      // Unknown fields go last and re-emit the bytes kept during parsing.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Each known field costs one tag byte because field numbers up to 15 fit a one-byte tag.
      // ComputeMessageSize includes the length prefix, so a target whose body is 5 bytes adds 1 +
      // (1 + 5) = 7.
      int size = 0;
      if (target_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (HasSubscribe) {
        // One tag byte plus one byte for the bool varint, whether the value is true or false.
        size += 1 + 1;
      }
      if (stageCase_ == StageOneofCase.Request) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (stageCase_ == StageOneofCase.Response) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Response);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(OpenMemory other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merges the target field by field instead of replacing it. An empty EngineId is created
      // first when this message has none.
      if (other.target_ != null) {
        if (target_ == null) {
          target_ = new global::DotNetBrowser.Internal.Rpc.EngineId();
        }
        Target.MergeFrom(other.Target);
      }
      // The stage follows the other message's active case. When the other has no stage, this
      // message keeps its own.
      switch (other.StageCase) {
        case StageOneofCase.Subscribe:
          Subscribe = other.Subscribe;
          break;
        case StageOneofCase.Request:
          // The Request getter returns null while this message holds Subscribe or a Response, so a
          // fresh Request takes over the stage before merging. If this message already holds a
          // Request, the two are merged.
          if (Request == null) {
            Request = new global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request();
          }
          Request.MergeFrom(other.Request);
          break;
        case StageOneofCase.Response:
          if (Response == null) {
            Response = new global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response();
          }
          Response.MergeFrom(other.Response);
          break;
      }

      // Combines both unknown-field sets, keeping fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into this instance, so values already present are merged with the parsed ones rather
      // than cleared.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end-group. Returning hands control back to the parser of the
      // enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Keeps any unmatched tag, including a known field number sent with an unexpected wire
            // type, such as field 2 with tag 18.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 read into the same EngineId, so later bytes merge
            // into earlier ones.
            if (target_ == null) {
              target_ = new global::DotNetBrowser.Internal.Rpc.EngineId();
            }
            input.ReadMessage(Target);
            break;
          }
          case 16: {
            // Goes through the setter, so a Subscribe on the wire replaces any Request or Response
            // parsed earlier; the last stage field read wins.
            Subscribe = input.ReadBool();
            break;
          }
          case 26: {
            // Copies the current Request into the builder when it is active, then reads. Two
            // Request fields in one input therefore merge, while a Request after a Response
            // replaces it.
            global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request subBuilder = new global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request();
            if (stageCase_ == StageOneofCase.Request) {
              subBuilder.MergeFrom(Request);
            }
            input.ReadMessage(subBuilder);
            Request = subBuilder;
            break;
          }
          case 34: {
            // Same rule as Request: an existing Response is merged first, and any other stage is
            // replaced.
            global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response subBuilder = new global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response();
            if (stageCase_ == StageOneofCase.Response) {
              subBuilder.MergeFrom(Response);
            }
            input.ReadMessage(subBuilder);
            Response = subBuilder;
            break;
          }
        }
      }
    }
    /// <summary>
    /// The explicit interface members forward to the public properties, so writes made through
    /// IRpcCallbackMessage still follow the oneof rules, and setting Subscribe to false still
    /// selects that case.
    /// </summary>
    global::DotNetBrowser.Internal.Rpc.EngineId DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response>.Target { get { return Target; } set { Target = value; } }
    bool DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response>.Subscribe { get { return Subscribe; } set { Subscribe = value; } }
    global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response>.Request { get { return Request; } set { Request = value; } }
    global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response>.Response { get { return Response; } set { Response = value; } }

    #region Nested types
    /// <summary>Container for nested types declared in the OpenMemory message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Request payload of the stage: one MemoryInfo in field 1, plus preserved unknown fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      internal sealed class Request : pb::IMessage<Request>, pb::IBufferMessage {
        private static readonly pb::MessageParser<Request> _parser = new pb::MessageParser<Request>(() => new Request());
        public static readonly Request DefaultInstance = new Request();
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<Request> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // The first nested type of the OpenMemory descriptor.
          get { return global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Request() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Request(Request other) : this() {
          // Clones MemoryInfo so the copy does not share it with the original; null stays null.
          memoryInfo_ = other.memoryInfo_ != null ? other.memoryInfo_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Request Clone() {
          return new Request(this);
        }

        /// <summary>Field number for the "memory_info" field.</summary>
        public const int MemoryInfoFieldNumber = 1;
        private global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo memoryInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo MemoryInfo {
          get { return memoryInfo_; }
          set {
            memoryInfo_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as Request);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(Request other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Equal when both MemoryInfo values are null, or when MemoryInfo.Equals reports them
          // equal.
          if (!object.Equals(MemoryInfo, other.MemoryInfo)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // An unset MemoryInfo adds nothing, so an empty Request hashes to 1.
          if (memoryInfo_ != null) hash ^= MemoryInfo.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tag 10 marks field 1, length-delimited. CalculateSize counts this as 1 plus the
          // prefixed message size.
          if (memoryInfo_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(MemoryInfo);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (memoryInfo_ != null) {
            // One tag byte plus ComputeMessageSize, which includes the length prefix.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemoryInfo);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(Request other) {
          if (other == null) {
            return;
          }
          // Merges MemoryInfo into an existing or newly created instance rather than replacing it.
          if (other.memoryInfo_ != null) {
            if (memoryInfo_ == null) {
              MemoryInfo = new global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo();
            }
            MemoryInfo.MergeFrom(other.MemoryInfo);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // Wire type 4 is an end-group tag, so parsing returns to the caller.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A repeated field 1 merges into the MemoryInfo already read instead of replacing
                // it.
                if (memoryInfo_ == null) {
                  memoryInfo_ = new global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo();
                }
                input.ReadMessage(MemoryInfo);
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Response payload of the stage: one MemoryId in field 1, plus preserved unknown fields.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      internal sealed class Response : pb::IMessage<Response>, pb::IBufferMessage {
        private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
        public static readonly Response DefaultInstance = new Response();
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<Response> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // The second nested type of the OpenMemory descriptor.
          get { return global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Response() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Response(Response other) : this() {
          // Clones the MemoryId so the copy owns its own id; null stays null.
          id_ = other.id_ != null ? other.id_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Response Clone() {
          return new Response(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        private global::DotNetBrowser.Internal.Rpc.MemoryId id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::DotNetBrowser.Internal.Rpc.MemoryId Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as Response);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(Response other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two null ids as equal.
          if (!object.Equals(Id, other.Id)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (id_ != null) hash ^= Id.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tag 10 marks field 1, length-delimited, and is written only when an id is set.
          if (id_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Id);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (id_ != null) {
            // One tag byte plus the length-prefixed size of the MemoryId.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(Response other) {
          if (other == null) {
            return;
          }
          // Merges into the existing id, creating an empty one first when needed.
          if (other.id_ != null) {
            if (id_ == null) {
              id_ = new global::DotNetBrowser.Internal.Rpc.MemoryId();
            }
            Id.MergeFrom(other.Id);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              // Repeated field 1 entries merge into the same MemoryId; other tags go to the
              // unknown set.
              case 10: {
                if (id_ == null) {
                  id_ = new global::DotNetBrowser.Internal.Rpc.MemoryId();
                }
                input.ReadMessage(Id);
                break;
              }
            }
          }
        }

      }

    }
    #endregion
  }

}

#endregion Designer generated code
