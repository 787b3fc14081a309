/*
 * Defines the Protocol Buffers messages for one exchange of a save-file dialog call: an outer
 * SaveFile envelope and its nested Request and Response messages. SaveFile may carry a Target
 * browser identifier and holds at most one stage in a shared oneof slot: a Subscribe flag, a
 * Request with the suggested name, folder and extension filter, or a Response that names a chosen
 * file path or cancels. Each oneof is kept as one object field plus a case enum, and every
 * accessor, Equals, GetHashCode, size calculation, writer and parser branches on that case.
 * Serialization goes from WriteTo into InternalWriteTo, whose byte count must match CalculateSize.
 * Parsing goes from MergeFrom into InternalMergeFrom, which keeps unrecognized fields so they
 * survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbf = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Dialogs.Internal.Rpc {

  #region Messages
  /// <summary>
  /// Envelope message holding Target plus the stage oneof; the debugger shows it through ToString,
  /// which renders the JSON diagnostic form.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class SaveFile : pb::IMessage<SaveFile>, pb::IMessage, pb::IBufferMessage, global::DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response> {
    /// <summary>
    /// The factory builds an empty SaveFile for each parse, which InternalMergeFrom then fills from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<SaveFile> _parser = new pb::MessageParser<SaveFile>(() => new SaveFile());
    /// <summary>
    /// A single static empty instance: Target is null and StageCase is None.
    /// </summary>
    public static readonly SaveFile DefaultInstance = new SaveFile();
    /// <summary>
    /// Holds fields read from the input whose tags this class does not handle; it stays null until
    /// one arrives, and each use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SaveFile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbf::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the reflection class's message list, so this index has
      // to follow the order in which the schema declares its messages.
      get { return global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.DialogsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbf::MessageDescriptor pb::IMessage.Descriptor {
      // The interface form returns the same static descriptor, so reflection through IMessage and
      // through the type agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SaveFile() {
    }

    /// <summary>
    /// Copy constructor used by Clone; nested messages are copied through their own Clone methods
    /// rather than shared, and the bool Subscribe is copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SaveFile(SaveFile other) : this() {
      // A null Target stays null in the copy, so an absent field remains absent.
      target_ = other.target_ != null ? other.target_.Clone() : null;
      // Only the active oneof case is copied; with StageCase None no branch matches and the copy's
      // stage stays empty.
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

      // Unrecognized fields are copied as well, so the clone writes out the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SaveFile Clone() {
      return new SaveFile(this);
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; InternalWriteTo and CalculateSize skip it in that case.
    /// </summary>
    private global::DotNetBrowser.Internal.Rpc.BrowserId target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Internal.Rpc.BrowserId Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "subscribe" field.</summary>
    public const int SubscribeFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Subscribe {
      // Reads false whenever another case is active or nothing is set, so a false result cannot
      // tell "unset" from "set to false"; HasSubscribe is the way to ask.
      get { return HasSubscribe ? (bool) stage_ : false; }
      set {
        // Assigning any value, false included, switches the oneof to Subscribe and drops a Request
        // or Response already stored in stage_.
        stage_ = value;
        stageCase_ = StageOneofCase.Subscribe;
      }
    }
    /// <summary>Gets whether the "subscribe" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSubscribe {
      get { return stageCase_ == StageOneofCase.Subscribe; }
    }
    /// <summary>Clears the value of the oneof if it's currently set to "subscribe"</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSubscribe() {
      // Clears only when Subscribe is the active case, so calling this while a Request or Response
      // is set leaves it in place.
      if (HasSubscribe) {
        ClearStage();
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request Request {
      // Returns null unless the active case is Request, even when stage_ holds a value of another
      // case.
      get { return stageCase_ == StageOneofCase.Request ? (global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request) stage_ : null; }
      set {
        stage_ = value;
        // Assigning null clears the whole oneof to None, not just this member, so Request = null
        // while a Response is active also drops the Response.
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Request;
      }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response Response {
      get { return stageCase_ == StageOneofCase.Response ? (global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response) stage_ : null; }
      set {
        stage_ = value;
        // As with Request, assigning null sets the case to None and discards whatever stage was
        // held.
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Response;
      }
    }

    /// <summary>
    /// Holds a boxed bool, a Request or a Response; only stageCase_ says which, so the two fields
    /// must always be changed together as the setters and ClearStage do.
    /// </summary>
    private object stage_;
    /// <summary>Enum of possible cases for the "stage" oneof.</summary>
    public enum StageOneofCase {
      /// <summary>
      /// Each non-None value equals the field number of its member (2, 3, 4), which is also the
      /// amount GetHashCode mixes in.
      /// </summary>
      None = 0,
      Subscribe = 2,
      Request = 3,
      Response = 4,
    }
    private StageOneofCase stageCase_ = StageOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StageOneofCase StageCase {
      get { return stageCase_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStage() {
      // Resets both the case and the stored object, so no stale stage survives to be read back by
      // a later case switch.
      stageCase_ = StageOneofCase.None;
      stage_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The `as` cast gives null for any other type, which the typed overload turns into false.
      return Equals(other as SaveFile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SaveFile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Targets as equal and calls the message's own Equals
      // otherwise.
      if (!object.Equals(Target, other.Target)) return false;
      // Both sides read false when Subscribe is not the active case, so this check alone cannot
      // separate "no stage" from "Subscribe = false"; the StageCase comparison below does.
      if (Subscribe != other.Subscribe) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Response, other.Response)) return false;
      if (StageCase != other.StageCase) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognized data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the parts that are present, matching the fields that Equals
      // compares.
      int hash = 1;
      if (target_ != null) hash ^= Target.GetHashCode();
      if (HasSubscribe) hash ^= Subscribe.GetHashCode();
      if (stageCase_ == StageOneofCase.Request) hash ^= Request.GetHashCode();
      if (stageCase_ == StageOneofCase.Response) hash ^= Response.GetHashCode();
      // Mixing in the case number keeps an unset stage apart from Subscribe = false: for example,
      // a message with no Target and only Subscribe = false hashes to 1 ^ false.GetHashCode() ^ 2.
      hash ^= (int) stageCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic text, which is also what the debugger display shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back to InternalWriteTo below, which does the actual encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order; tag 10 is field 1 shifted left three bits with
      // wire type 2 (length-delimited).
      if (target_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Target);
      }
      // Tag 16 is field 2 with wire type 0 (varint); because this tests HasSubscribe rather than
      // the value, Subscribe = false is still written so the reader sees the Subscribe case.
      if (HasSubscribe) {
        output.WriteRawTag(16);
        output.WriteBool(Subscribe);
      }
      // Tag 26 is field 3, wire type 2; at most one of the three stage branches can run because
      // only one case is active.
      if (stageCase_ == StageOneofCase.Request) {
        output.WriteRawTag(26);
        output.WriteMessage(Request);
      }
      // Tag 34 is field 4, wire type 2.
      if (stageCase_ == StageOneofCase.Response) {
        output.WriteRawTag(34);
        output.WriteMessage(Response);
      }
      if (_unknownFields != null) {
        // Unrecognized fields go last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, since the length prefix of an
      // enclosing message relies on this value.
      int size = 0;
      if (target_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which covers the length prefix and the
        // nested message body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Target);
      }
      if (HasSubscribe) {
        // One byte for tag 16 and one byte for the bool varint, whether the value is true or
        // false.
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
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SaveFile other) {
      // A null source is ignored, leaving this message unchanged.
      if (other == null) {
        return;
      }
      // Target is merged field by field into an existing one instead of being replaced, so fields
      // already set here survive unless the source sets them.
      if (other.target_ != null) {
        if (target_ == null) {
          Target = new global::DotNetBrowser.Internal.Rpc.BrowserId();
        }
        Target.MergeFrom(other.Target);
      }
      // Only the source's active case is merged; a source with StageCase None leaves this
      // message's stage alone.
      switch (other.StageCase) {
        case StageOneofCase.Subscribe:
          Subscribe = other.Subscribe;
          break;
        case StageOneofCase.Request:
          // The getter returns null when Subscribe or Response is active, so a new Request
          // replaces that stage; merging into an existing Request only happens when both sides
          // hold a Request.
          if (Request == null) {
            Request = new global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request();
          }
          Request.MergeFrom(other.Request);
          break;
        case StageOneofCase.Response:
          // Likewise, an existing Response is merged into only when it is the active case here;
          // otherwise a new one replaces the current stage.
          if (Response == null) {
            Response = new global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response();
          }
          Response.MergeFrom(other.Response);
          break;
      }

      // Unrecognized fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage reads through InternalMergeFrom, so parsing into a message that already
      // holds data merges into it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-delimited message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // The low three bits of a tag are the wire type; type 4 closes a group, so reading stops
        // there and control goes back to the caller.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              // Any tag not listed below is stored in _unknownFields instead of being dropped, so
              // it is written back out unchanged.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // A repeated Target field in the input merges into the Target already read instead
              // of replacing it.
              if (target_ == null) {
                Target = new global::DotNetBrowser.Internal.Rpc.BrowserId();
              }
              input.ReadMessage(Target);
              break;
            }
            case 16: {
              // A later Subscribe tag replaces any Request or Response read earlier, since the
              // setter switches the oneof.
              Subscribe = input.ReadBool();
              break;
            }
            case 26: {
              // A fresh Request is filled from the current one when Request is already active, so
              // two occurrences of field 3 in one input combine; a different active case is simply
              // replaced when the result is assigned.
              global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request subBuilder = new global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request();
              if (stageCase_ == StageOneofCase.Request) {
                subBuilder.MergeFrom(Request);
              }
              input.ReadMessage(subBuilder);
              Request = subBuilder;
              break;
            }
            case 34: {
              // Same pattern as field 3: an earlier Response is merged first, any other active
              // stage is dropped by the assignment below.
              global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response subBuilder = new global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response();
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
    /// The callback interface members forward to the public properties, so reads and writes through
    /// the interface follow the same oneof rules.
    /// </summary>
    global::DotNetBrowser.Internal.Rpc.BrowserId global::DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response>.Target {
      get { return Target; }
      set { Target = value; }
    }

    /// <summary>
    /// Setting Subscribe through the interface also switches the stage case, as the public setter
    /// does.
    /// </summary>
    bool global::DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response>.Subscribe {
      get { return Subscribe; }
      set { Subscribe = value; }
    }

    /// <summary>
    /// Assigning null through the interface clears the stage to None, as the public setter does.
    /// </summary>
    global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request global::DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response>.Request {
      get { return Request; }
      set { Request = value; }
    }

    /// <summary>
    /// Forwards to Response with the same null-clears-the-oneof behaviour.
    /// </summary>
    global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response global::DotNetBrowser.Internals.Ipc.IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response>.Response {
      get { return Response; }
      set { Response = value; }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SaveFile message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Describes the dialog to open: an optional suggested file name and directory, a list of
      /// acceptable extensions, a filter description and an accept-all flag.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      internal sealed class Request : pb::IMessage<Request>, pb::IMessage, pb::IBufferMessage {
        private static readonly pb::MessageParser<Request> _parser = new pb::MessageParser<Request>(() => new Request());
        public static readonly Request DefaultInstance = new Request();
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Request> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbf::MessageDescriptor Descriptor {
          // Request is the first nested type of the SaveFile descriptor; Response below uses index
          // 1.
          get { return global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbf::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Request() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Request(Request other) : this() {
          // Nested messages are copied through Clone and a null stays null, so absence is
          // preserved.
          suggestedFileName_ = other.suggestedFileName_ != null ? other.suggestedFileName_.Clone() : null;
          suggestedDirectory_ = other.suggestedDirectory_ != null ? other.suggestedDirectory_.Clone() : null;
          // No null check is needed because the list field is readonly and created with the
          // object.
          acceptableExtension_ = other.acceptableExtension_.Clone();
          // Strings are immutable, so sharing the reference with the source is enough.
          filterDescription_ = other.filterDescription_;
          acceptAll_ = other.acceptAll_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Request Clone() {
          return new Request(this);
        }

        /// <summary>Field number for the "suggestedFileName" field.</summary>
        public const int SuggestedFileNameFieldNumber = 1;
        /// <summary>
        /// Null means no suggested file name; it is then neither written nor counted.
        /// </summary>
        private global::DotNetBrowser.Io.Internal.Rpc.FileName suggestedFileName_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Io.Internal.Rpc.FileName SuggestedFileName {
          get { return suggestedFileName_; }
          set {
            suggestedFileName_ = value;
          }
        }

        /// <summary>Field number for the "suggestedDirectory" field.</summary>
        public const int SuggestedDirectoryFieldNumber = 2;
        /// <summary>
        /// Null means no suggested directory, with the same skipping as the file name.
        /// </summary>
        private global::DotNetBrowser.Io.Internal.Rpc.FolderPath suggestedDirectory_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Io.Internal.Rpc.FolderPath SuggestedDirectory {
          get { return suggestedDirectory_; }
          set {
            suggestedDirectory_ = value;
          }
        }

        /// <summary>Field number for the "acceptableExtension" field.</summary>
        public const int AcceptableExtensionFieldNumber = 3;
        /// <summary>
        /// The codec writes each element with its own tag 26, which is field 3 with wire type 2, so
        /// n extensions produce n tagged strings.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_acceptableExtension_codec
            = pb::FieldCodec.ForString(26);
        /// <summary>
        /// Readonly with no setter: callers change the list in place through Add, Clear and the
        /// like, and it is never null.
        /// </summary>
        private readonly pbc::RepeatedField<string> acceptableExtension_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> AcceptableExtension {
          get { return acceptableExtension_; }
        }

        /// <summary>Field number for the "filterDescription" field.</summary>
        public const int FilterDescriptionFieldNumber = 4;
        /// <summary>
        /// Starts as the empty string and can never become null, because the setter rejects null.
        /// </summary>
        private string filterDescription_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string FilterDescription {
          get { return filterDescription_; }
          set {
            // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so clearing
            // the description means assigning the empty string.
            filterDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "acceptAll" field.</summary>
        public const int AcceptAllFieldNumber = 5;
        /// <summary>
        /// Defaults to false, which is the value left out of the output.
        /// </summary>
        private bool acceptAll_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool AcceptAll {
          get { return acceptAll_; }
          set {
            acceptAll_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as Request);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Request other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(SuggestedFileName, other.SuggestedFileName)) return false;
          if (!object.Equals(SuggestedDirectory, other.SuggestedDirectory)) return false;
          // RepeatedField equality compares element by element in order, so ["txt","pdf"] and
          // ["pdf","txt"] are unequal.
          if(!acceptableExtension_.Equals(other.acceptableExtension_)) return false;
          // An empty description equals another empty one, matching the fact that neither is
          // written out.
          if (FilterDescription != other.FilterDescription) return false;
          if (AcceptAll != other.AcceptAll) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (suggestedFileName_ != null) hash ^= SuggestedFileName.GetHashCode();
          if (suggestedDirectory_ != null) hash ^= SuggestedDirectory.GetHashCode();
          hash ^= acceptableExtension_.GetHashCode();
          // Default values are skipped in the hash just as they are skipped in the output, while
          // Equals still compares them directly.
          if (FilterDescription.Length != 0) hash ^= FilterDescription.GetHashCode();
          if (AcceptAll != false) hash ^= AcceptAll.GetHashCode();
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
          if (suggestedFileName_ != null) {
            // Tag 10 is field 1, wire type 2; a non-null but empty FileName is still written, with
            // a zero-length body.
            output.WriteRawTag(10);
            output.WriteMessage(SuggestedFileName);
          }
          if (suggestedDirectory_ != null) {
            // Tag 18 is field 2, wire type 2.
            output.WriteRawTag(18);
            output.WriteMessage(SuggestedDirectory);
          }
          // Writes one tagged string per element; an empty list writes nothing.
          acceptableExtension_.WriteTo(ref output, _repeated_acceptableExtension_codec);
          // Tag 34 is field 4, wire type 2; the empty default is left out, and a reader that finds
          // no field 4 keeps the same empty default.
          if (FilterDescription.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(FilterDescription);
          }
          if (AcceptAll != false) {
            // Tag 40 is field 5, wire type 0; only true is written, since false is the default.
            output.WriteRawTag(40);
            output.WriteBool(AcceptAll);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (suggestedFileName_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SuggestedFileName);
          }
          if (suggestedDirectory_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SuggestedDirectory);
          }
          // Counts a tag byte, length prefix and body for each element, so ["txt","pdf"] adds 2 ×
          // (1 + 1 + 3) = 10 bytes.
          size += acceptableExtension_.CalculateSize(_repeated_acceptableExtension_codec);
          if (FilterDescription.Length != 0) {
            // Tag byte plus the UTF-8 length prefix and bytes, so "Text" costs 1 + 1 + 4 = 6.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(FilterDescription);
          }
          if (AcceptAll != false) {
            // One tag byte and one varint byte for true.
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Request other) {
          // A null source leaves this Request unchanged.
          if (other == null) {
            return;
          }
          // An existing suggested file name is merged into rather than replaced, so its fields not
          // set in the source remain.
          if (other.suggestedFileName_ != null) {
            if (suggestedFileName_ == null) {
              SuggestedFileName = new global::DotNetBrowser.Io.Internal.Rpc.FileName();
            }
            SuggestedFileName.MergeFrom(other.SuggestedFileName);
          }
          // The same merge-into-existing rule applies to the suggested directory.
          if (other.suggestedDirectory_ != null) {
            if (suggestedDirectory_ == null) {
              SuggestedDirectory = new global::DotNetBrowser.Io.Internal.Rpc.FolderPath();
            }
            SuggestedDirectory.MergeFrom(other.SuggestedDirectory);
          }
          // Extensions are appended, not replaced, so duplicates pile up: ["txt"] merged with
          // ["txt","pdf"] gives ["txt","txt","pdf"].
          acceptableExtension_.Add(other.acceptableExtension_);
          // Only a non-empty description overwrites, so merging can never reset the description to
          // the empty string.
          if (other.FilterDescription.Length != 0) {
            FilterDescription = other.FilterDescription;
          }
          // Only true is copied, so a merge can turn AcceptAll on but never back off.
          if (other.AcceptAll != false) {
            AcceptAll = other.AcceptAll;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parsing goes through InternalMergeFrom below, merging into whatever this Request
          // already holds.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 in the low three bits ends a group, so reading stops here.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
              default:
                // Tags not handled below are kept so they can be written back unchanged.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A second occurrence of field 1 merges into the file name already read instead of
                // replacing it.
                if (suggestedFileName_ == null) {
                  SuggestedFileName = new global::DotNetBrowser.Io.Internal.Rpc.FileName();
                }
                input.ReadMessage(SuggestedFileName);
                break;
              }
              case 18: {
                // A second occurrence of field 2 merges into the directory already read.
                if (suggestedDirectory_ == null) {
                  SuggestedDirectory = new global::DotNetBrowser.Io.Internal.Rpc.FolderPath();
                }
                input.ReadMessage(SuggestedDirectory);
                break;
              }
              case 26: {
                // Each occurrence appends its string to the list, so extensions spread over the
                // input all end up in order.
                acceptableExtension_.AddEntriesFrom(ref input, _repeated_acceptableExtension_codec);
                break;
              }
              case 34: {
                // For a repeated description field the last value read wins.
                FilterDescription = input.ReadString();
                break;
              }
              case 40: {
                // For a repeated flag the last value read wins.
                AcceptAll = input.ReadBool();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Carries the dialog result in the action oneof: either the chosen FilePath or an Empty
      /// Cancel marker, with ActionCase None when neither is set.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      internal sealed class Response : pb::IMessage<Response>, pb::IMessage, pb::IBufferMessage {
        private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
        public static readonly Response DefaultInstance = new Response();
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Response> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbf::MessageDescriptor Descriptor {
          // Response is the second nested type of the SaveFile descriptor.
          get { return global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbf::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Response() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Response(Response other) : this() {
          // Only the active action is copied; a source with ActionCase None gives a copy with no
          // action.
          switch (other.ActionCase) {
            case ActionOneofCase.SaveFile:
              SaveFile = other.SaveFile.Clone();
              break;
            case ActionOneofCase.Cancel:
              Cancel = other.Cancel.Clone();
              break;
          }

          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Response Clone() {
          return new Response(this);
        }

        /// <summary>Field number for the "saveFile" field.</summary>
        public const int SaveFileFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::DotNetBrowser.Io.Internal.Rpc.FilePath SaveFile {
          // Returns null unless the active case is SaveFile.
          get { return actionCase_ == ActionOneofCase.SaveFile ? (global::DotNetBrowser.Io.Internal.Rpc.FilePath) action_ : null; }
          set {
            action_ = value;
            // Assigning null clears the whole action oneof, including a Cancel set earlier.
            actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.SaveFile;
          }
        }

        /// <summary>Field number for the "cancel" field.</summary>
        public const int CancelFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Google.Protobuf.WellKnownTypes.Empty Cancel {
          // Returns null unless the active case is Cancel, so a null check here tells whether the
          // dialog was cancelled.
          get { return actionCase_ == ActionOneofCase.Cancel ? (global::Google.Protobuf.WellKnownTypes.Empty) action_ : null; }
          set {
            action_ = value;
            // Assigning an Empty switches the oneof to Cancel and discards any file path stored
            // before.
            actionCase_ = value == null ? ActionOneofCase.None : ActionOneofCase.Cancel;
          }
        }

        /// <summary>
        /// Holds either a FilePath or an Empty; actionCase_ alone says which, and the two are
        /// always changed together.
        /// </summary>
        private object action_;
        /// <summary>Enum of possible cases for the "action" oneof.</summary>
        public enum ActionOneofCase {
          /// <summary>
          /// Each non-None value equals the field number of its member and is what GetHashCode
          /// mixes in.
          /// </summary>
          None = 0,
          SaveFile = 1,
          Cancel = 2,
        }
        private ActionOneofCase actionCase_ = ActionOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ActionOneofCase ActionCase {
          get { return actionCase_; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAction() {
          // Resets both the case and the stored object to the no-action state.
          actionCase_ = ActionOneofCase.None;
          action_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as Response);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Response other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Each getter returns null for the inactive case, so these two checks and the case
          // comparison together decide equality.
          if (!object.Equals(SaveFile, other.SaveFile)) return false;
          if (!object.Equals(Cancel, other.Cancel)) return false;
          if (ActionCase != other.ActionCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (actionCase_ == ActionOneofCase.SaveFile) hash ^= SaveFile.GetHashCode();
          if (actionCase_ == ActionOneofCase.Cancel) hash ^= Cancel.GetHashCode();
          // Mixing in the case number keeps an unset action apart from the others; for a Cancel
          // the hash is 1 ^ Cancel.GetHashCode() ^ 2.
          hash ^= (int) actionCase_;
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
          if (actionCase_ == ActionOneofCase.SaveFile) {
            // Tag 10 is field 1, wire type 2.
            output.WriteRawTag(10);
            output.WriteMessage(SaveFile);
          }
          if (actionCase_ == ActionOneofCase.Cancel) {
            // Tag 18 is field 2, wire type 2; although Empty has no content it is written as the
            // tag plus a zero length, so the Cancel choice still reaches the reader.
            output.WriteRawTag(18);
            output.WriteMessage(Cancel);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (actionCase_ == ActionOneofCase.SaveFile) {
            // One tag byte plus the length prefix and body of the file path.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SaveFile);
          }
          if (actionCase_ == ActionOneofCase.Cancel) {
            // An Empty body is zero bytes, so Cancel costs one tag byte and one length byte, 2 in
            // total.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cancel);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Response other) {
          // A null source leaves this Response unchanged.
          if (other == null) {
            return;
          }
          switch (other.ActionCase) {
            case ActionOneofCase.SaveFile:
              // The getter returns null when Cancel is active, so a new FilePath replaces it;
              // merging into an existing path only happens when both sides hold SaveFile.
              if (SaveFile == null) {
                SaveFile = new global::DotNetBrowser.Io.Internal.Rpc.FilePath();
              }
              SaveFile.MergeFrom(other.SaveFile);
              break;
            case ActionOneofCase.Cancel:
              // Likewise, an active SaveFile is replaced by a new Empty when the source carries
              // Cancel.
              if (Cancel == null) {
                Cancel = new global::Google.Protobuf.WellKnownTypes.Empty();
              }
              Cancel.MergeFrom(other.Cancel);
              break;
          }

          // Unrecognized fields from both responses are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parsing goes through InternalMergeFrom, so the stream merges into this Response.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            // Wire type 4 in the low three bits ends a group, so reading stops here.
            if ((tag & 7) == 4) {
              // Abort on any end group tag.
              return;
            }
            switch(tag) {
              default:
                // Unhandled tags are stored and written back unchanged later.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A fresh FilePath is filled from the current one when SaveFile is already active,
                // so repeated occurrences of field 1 combine; an active Cancel is dropped when the
                // result is assigned.
                global::DotNetBrowser.Io.Internal.Rpc.FilePath subBuilder = new global::DotNetBrowser.Io.Internal.Rpc.FilePath();
                if (actionCase_ == ActionOneofCase.SaveFile) {
                  subBuilder.MergeFrom(SaveFile);
                }
                input.ReadMessage(subBuilder);
                SaveFile = subBuilder;
                break;
              }
              case 18: {
                // Same pattern for Cancel: an earlier Cancel is merged first, and an active
                // SaveFile is replaced by the assignment below.
                global::Google.Protobuf.WellKnownTypes.Empty subBuilder = new global::Google.Protobuf.WellKnownTypes.Empty();
                if (actionCase_ == ActionOneofCase.Cancel) {
                  subBuilder.MergeFrom(Cancel);
                }
                input.ReadMessage(subBuilder);
                Cancel = subBuilder;
                break;
              }
            }
          }
        }
      }
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
