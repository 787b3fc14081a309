/*
 * Defines a protobuf message for a callback exchange about a text replacement menu, addressed to a
 * browser by a `BrowserId` target. Besides the target, the message carries exactly one "stage": a
 * subscribe flag, a request, or a response. The request holds an occluded rectangle, a primary
 * string and a list of alternative strings. The response holds either a chosen text or an `Empty`
 * marker. Serialization runs from `WriteTo` through `InternalWriteTo`, and `CalculateSize` must
 * predict the same byte count. Parsing runs from `Parser` or `MergeFrom(CodedInputStream)` into
 * `InternalMergeFrom`, which fills the oneof storage field and its case discriminator together.
 */
using System;
using System.Diagnostics;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Browser.Internal.Rpc {
  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class ShowTextReplacementMenu : IMessage<ShowTextReplacementMenu>, IEquatable<ShowTextReplacementMenu>,
    IDeepCloneable<ShowTextReplacementMenu>, pb::IBufferMessage,
    IRpcCallbackMessage<BrowserId, ShowTextReplacementMenu.Types.Request, ShowTextReplacementMenu.Types.Response> {
    /// <summary>
    /// Holds the two payload messages that can occupy the outer message's stage oneof, as field 3
    /// (`Request`) and field 4 (`Response`).
    /// </summary>
    public static class Types {
      [DebuggerDisplay("{ToString(),nq}")]
      internal sealed class Request : IMessage<Request>, IEquatable<Request>, IDeepCloneable<Request>, pb::IBufferMessage {
        /// <summary>
        /// The parser creates an empty `Request` and merges the input into it, so absent fields
        /// keep their proto3 defaults.
        /// </summary>
        private static readonly MessageParser<Request> _parser
          = new MessageParser<Request>(() => new Request());

        /// <summary>
        /// Each alternative string is written with tag 26, that is field 3 shifted left by three
        /// with wire type 2 (length-delimited). This must agree with `case 26` in
        /// `InternalMergeFrom`.
        /// </summary>
        private static readonly FieldCodec<string> _repeated_alternativeStrings_codec =
          FieldCodec.ForString(26);

        public static readonly Request DefaultInstance = new Request();

        public const int OccludedRectFieldNumber = 1;
        public const int PrimaryStringFieldNumber = 2;
        public const int AlternativeStringsFieldNumber = 3;

        /// <summary>
        /// Keeps fields whose tags this class does not recognize, so they survive a parse-and-write
        /// round trip. It stays null until such a field is read or merged.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        private Rect occludedRect_;
        /// <summary>
        /// Starts as "", the proto3 default. An empty string is never written, so a reader also
        /// sees "".
        /// </summary>
        private string primaryString_ = "";
        private readonly RepeatedField<string> alternativeStrings_ = new RepeatedField<string>();

        public static MessageParser<Request> Parser {
          get { return _parser; }
        }

        public static MessageDescriptor Descriptor {
          // Index 0 assumes `Request` is the first nested type in the descriptor, and `Response`
          // uses index 1. Reordering the nested types would break both lookups.
          get { return ShowTextReplacementMenu.Descriptor.NestedTypes[0]; }
        }

        MessageDescriptor IMessage.Descriptor {
          get { return Descriptor; }
        }

        public Request() {
        }

        /// <summary>
        /// The copy is deep: the rectangle and the repeated field are cloned. The primary string is
        /// shared, which is harmless because strings are immutable.
        /// </summary>
        public Request(Request other) : this() {
          occludedRect_ = other.occludedRect_ != null ? other.occludedRect_.Clone() : null;
          primaryString_ = other.primaryString_;
          alternativeStrings_ = other.alternativeStrings_.Clone();
          _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public Request Clone() {
          return new Request(this);
        }

        public Rect OccludedRect {
          get { return occludedRect_; }
          set { occludedRect_ = value; }
        }

        public string PrimaryString {
          get { return primaryString_; }
          // `CheckNotNull` rejects null with an exception, so callers clear this field by
          // assigning "" instead.
          set { primaryString_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>
        /// Getter only. Callers change the list in place through the returned collection.
        /// </summary>
        public RepeatedField<string> AlternativeStrings {
          get { return alternativeStrings_; }
        }

        public override bool Equals(object other) {
          return Equals(other as Request);
        }

        public bool Equals(Request other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }

          if (ReferenceEquals(other, this)) {
            return true;
          }

          // Comparison is by value and includes the unknown fields.
          if (!Equals(OccludedRect, other.OccludedRect)) return false;
          if (PrimaryString != other.PrimaryString) return false;
          if (!alternativeStrings_.Equals(other.alternativeStrings_)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
          var hash = 1;
          // Fields at their default contribute nothing, which matches the write rules. A message
          // whose primary string is "" therefore hashes like one that never set it.
          if (occludedRect_ != null) hash ^= OccludedRect.GetHashCode();
          if (PrimaryString.Length != 0) hash ^= PrimaryString.GetHashCode();
          hash ^= alternativeStrings_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }

          return hash;
        }

        public override string ToString() {
          return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Fields are written in field-number order. Tag 10 is field 1 with wire type 2, and tag 18
        /// is field 2 with wire type 2.
        /// </summary>
        void pb::IBufferMessage.InternalWriteTo(ref WriteContext output) {
          if (occludedRect_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(OccludedRect);
          }

          // Only a non-empty primary string is written. For example, "" emits no bytes, while "ab"
          // emits tag 18, length 2, and the two characters.
          if (PrimaryString.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(PrimaryString);
          }

          alternativeStrings_.WriteTo(ref output, _repeated_alternativeStrings_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Must mirror `InternalWriteTo` byte for byte. Each tag costs 1 byte because field numbers
        /// below 16 fit in a single varint byte. For example, primary "ab" adds 1 + (1 length byte
        /// + 2) = 4.
        /// </summary>
        public int CalculateSize() {
          var size = 0;
          if (occludedRect_ != null) {
            size += 1 + CodedOutputStream.ComputeMessageSize(OccludedRect);
          }

          if (PrimaryString.Length != 0) {
            size += 1 + CodedOutputStream.ComputeStringSize(PrimaryString);
          }

          size += alternativeStrings_.CalculateSize(_repeated_alternativeStrings_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }

          return size;
        }

        /// <summary>
        /// Follows protobuf merge rules: the rectangle merges recursively, and the string is
        /// overwritten only when the other message's value is non-empty. Alternatives are appended,
        /// so merging ["b"] into ["a"] gives ["a","b"].
        /// </summary>
        public void MergeFrom(Request other) {
          if (other == null) {
            return;
          }

          if (other.occludedRect_ != null) {
            if (occludedRect_ == null) {
              OccludedRect = new Rect();
            }

            OccludedRect.MergeFrom(other.OccludedRect);
          }

          if (other.PrimaryString.Length != 0) {
            PrimaryString = other.PrimaryString;
          }

          alternativeStrings_.Add(other.alternativeStrings_);
          _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until 0 (end of input) or an end-group tag (wire type 4), which marks the end
        /// of an enclosing group.
        /// </summary>
        void pb::IBufferMessage.InternalMergeFrom(ref ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              return;
            }

            switch (tag) {
              case 10:
                // An existing rectangle is reused, so a repeated field 1 in the input merges into
                // it rather than replacing it.
                if (occludedRect_ == null) {
                  OccludedRect = new Rect();
                }

                input.ReadMessage(OccludedRect);
                continue;
              case 18:
                PrimaryString = input.ReadString();
                continue;
              case 26:
                // Appends, so each occurrence of field 3 adds entries to the list and never resets
                // it.
                alternativeStrings_.AddEntriesFrom(ref input, _repeated_alternativeStrings_codec);
                continue;
            }

            // This is reached for any tag outside the switch, including a known field number with
            // an unexpected wire type such as 8. Such a field is kept as unknown rather than
            // dropped.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            continue;
          }
        }
      }

      [DebuggerDisplay("{ToString(),nq}")]
      internal sealed class Response : IMessage<Response>, IEquatable<Response>, IDeepCloneable<Response>, pb::IBufferMessage {
        private static readonly MessageParser<Response> _parser
          = new MessageParser<Response>(() => new Response());

        public static readonly Response DefaultInstance = new Response();

        public const int TextFieldNumber = 1;
        public const int EmptyFieldNumber = 2;

        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// `selectedText_` holds either a string or an `Empty`, and `selectedTextCase_` says which.
        /// The setters always change both together.
        /// </summary>
        private object selectedText_;
        private SelectedTextOneofCase selectedTextCase_;

        public enum SelectedTextOneofCase {
          None = 0,
          Text = 1,
          Empty = 2
        }

        public static MessageParser<Response> Parser {
          get { return _parser; }
        }

        public static MessageDescriptor Descriptor {
          get { return ShowTextReplacementMenu.Descriptor.NestedTypes[1]; }
        }

        MessageDescriptor IMessage.Descriptor {
          get { return Descriptor; }
        }

        public Response() {
        }

        public Response(Response other) : this() {
          // Copies only the active member. The `Empty` is cloned, while the `Text` string is
          // shared.
          switch (other.SelectedTextCase) {
            case SelectedTextOneofCase.Text:
              Text = other.Text;
              break;
            case SelectedTextOneofCase.Empty:
              Empty = other.Empty.Clone();
              break;
          }

          _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public Response Clone() {
          return new Response(this);
        }

        public string Text {
          // Returns "" rather than null when `Text` is not the active member, so `Text` alone
          // cannot tell "unset" from an empty text.
          get { return HasText ? (string) selectedText_ : ""; }
          set {
            // Setting `Text` makes it the active member, which discards any stored `Empty`.
            selectedText_ = ProtoPreconditions.CheckNotNull(value, "value");
            selectedTextCase_ = SelectedTextOneofCase.Text;
          }
        }

        public bool HasText {
          get { return selectedTextCase_ == SelectedTextOneofCase.Text; }
        }

        public void ClearText() {
          if (HasText) {
            ClearSelectedText();
          }
        }

        public Empty Empty {
          get { return selectedTextCase_ == SelectedTextOneofCase.Empty ? (Empty) selectedText_ : null; }
          set {
            selectedText_ = value;
            // Assigning null sets the case to `None`, which also clears a previously set `Text`.
            selectedTextCase_ = value == null ? SelectedTextOneofCase.None : SelectedTextOneofCase.Empty;
          }
        }

        public SelectedTextOneofCase SelectedTextCase {
          get { return selectedTextCase_; }
        }

        public void ClearSelectedText() {
          selectedTextCase_ = SelectedTextOneofCase.None;
          selectedText_ = null;
        }

        public override bool Equals(object other) {
          return Equals(other as Response);
        }

        public bool Equals(Response other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }

          if (ReferenceEquals(other, this)) {
            return true;
          }

          // The inactive members read as "" and null. The case comparison two lines below is
          // therefore what separates `Text` = "" from no choice at all. In that example, both text
          // reads are "", both `Empty` reads are null, and only the cases (`Text` vs `None`)
          // differ.
          if (Text != other.Text) return false;
          if (!Equals(Empty, other.Empty)) return false;
          if (SelectedTextCase != other.SelectedTextCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode() {
          var hash = 1;
          if (HasText) hash ^= Text.GetHashCode();
          if (selectedTextCase_ == SelectedTextOneofCase.Empty) hash ^= Empty.GetHashCode();
          // The case number is mixed in so that messages differing only in which member is active
          // usually hash differently.
          hash ^= (int) selectedTextCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }

          return hash;
        }

        public override string ToString() {
          return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        void pb::IBufferMessage.InternalWriteTo(ref WriteContext output) {
          // Presence is decided by the case, not the value. `Text` = "" is still written as tag 10
          // followed by length 0, which is 2 bytes.
          if (HasText) {
            output.WriteRawTag(10);
            output.WriteString(Text);
          }

          if (selectedTextCase_ == SelectedTextOneofCase.Empty) {
            output.WriteRawTag(18);
            output.WriteMessage(Empty);
          }

          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        public int CalculateSize() {
          var size = 0;
          if (HasText) {
            size += 1 + CodedOutputStream.ComputeStringSize(Text);
          }

          if (selectedTextCase_ == SelectedTextOneofCase.Empty) {
            size += 1 + CodedOutputStream.ComputeMessageSize(Empty);
          }

          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }

          return size;
        }

        /// <summary>
        /// Adopts the other message's `Text`, merges its `Empty`, or leaves this message's choice
        /// unchanged when the other has `None`.
        /// </summary>
        public void MergeFrom(Response other) {
          if (other == null) {
            return;
          }

          switch (other.SelectedTextCase) {
            case SelectedTextOneofCase.Text:
              Text = other.Text;
              break;
            case SelectedTextOneofCase.Empty:
              if (Empty == null) {
                Empty = new Empty();
              }

              Empty.MergeFrom(other.Empty);
              break;
          }

          _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        void pb::IBufferMessage.InternalMergeFrom(ref ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            if ((tag & 7) == 4) {
              return;
            }

            switch (tag) {
              case 10:
                Text = input.ReadString();
                continue;
              // A fresh `Empty` is built and seeded from the current one only if `Empty` is
              // already active. Reading field 2 after field 1 therefore discards the earlier
              // `Text`.
              case 18: {
                var subBuilder = new Empty();
                if (selectedTextCase_ == SelectedTextOneofCase.Empty) {
                  subBuilder.MergeFrom(Empty);
                }

                input.ReadMessage(subBuilder);
                Empty = subBuilder;
                continue;
              }
            }

            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            continue;
          }
        }
      }
    }

    /// <summary>
    /// The parser creates an empty outer message and merges the input into it.
    /// </summary>
    private static readonly MessageParser<ShowTextReplacementMenu> _parser
      = new MessageParser<ShowTextReplacementMenu>(() => new ShowTextReplacementMenu());

    public static readonly ShowTextReplacementMenu DefaultInstance = new ShowTextReplacementMenu();

    public const int TargetFieldNumber = 1;
    public const int SubscribeFieldNumber = 2;
    public const int RequestFieldNumber = 3;
    public const int ResponseFieldNumber = 4;

    private UnknownFieldSet _unknownFields;
    /// <summary>
    /// The target sits outside the oneof and can be set alongside any stage. `stage_` holds a boxed
    /// bool, a `Types.Request` or a `Types.Response`, according to `stageCase_`.
    /// </summary>
    private BrowserId target_;
    private object stage_;
    private StageOneofCase stageCase_;

    public static MessageParser<ShowTextReplacementMenu> Parser {
      get { return _parser; }
    }

    public static MessageDescriptor Descriptor {
      // Index 23 picks this message from the `BrowserReflection` file descriptor's top-level
      // types, so it must match that descriptor's declaration order.
      get { return BrowserReflection.Descriptor.MessageTypes[23]; }
    }

    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShowTextReplacementMenu() {
    }

    /// <summary>
    /// Deep copy: the target and any request or response are cloned, and a subscribe bool is copied
    /// by value.
    /// </summary>
    public ShowTextReplacementMenu(ShowTextReplacementMenu other) : this() {
      target_ = other.target_ != null ? other.target_.Clone() : null;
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

      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public ShowTextReplacementMenu Clone() {
      return new ShowTextReplacementMenu(this);
    }

    public BrowserId Target {
      get { return target_; }
      set { this.target_ = value; }
    }

    public bool Subscribe {
      // Unboxes the stored bool. It returns false when another stage, or none, is active.
      get { return HasSubscribe ? (bool) this.stage_ : default(bool); }
      set {
        // Assigning any value, false included, makes `Subscribe` the active stage and discards a
        // request or response.
        this.stage_ = value;
        stageCase_ = StageOneofCase.Subscribe;
      }
    }

    public bool HasSubscribe {
      get { return stageCase_ == StageOneofCase.Subscribe; }
    }

    public void ClearSubscribe() {
      if (HasSubscribe) {
        ClearStage();
      }
    }

    public Types.Request Request {
      get { return stageCase_ == StageOneofCase.Request ? (Types.Request) this.stage_ : null; }
      set {
        this.stage_ = value;
        // A null request sets the stage to `None`, which clears whichever stage was active. The
        // `Response` setter behaves the same way.
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Request;
      }
    }

    public Types.Response Response {
      get { return stageCase_ == StageOneofCase.Response ? (Types.Response) this.stage_ : null; }
      set {
        this.stage_ = value;
        stageCase_ = value == null ? StageOneofCase.None : StageOneofCase.Response;
      }
    }

    /// <summary>
    /// The case values equal the wire field numbers. There is no 1 because field 1, the target, is
    /// not part of the oneof.
    /// </summary>
    public enum StageOneofCase {
      None = 0,
      Subscribe = 2,
      Request = 3,
      Response = 4
    }

    public StageOneofCase StageCase {
      get { return stageCase_; }
    }

    public void ClearStage() {
      stageCase_ = StageOneofCase.None;
      stage_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as ShowTextReplacementMenu);
    }

    public bool Equals(ShowTextReplacementMenu other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }

      if (ReferenceEquals(other, this)) {
        return true;
      }

      if (!Equals(Target, other.Target)) return false;
      // `Subscribe` reads false for any non-subscribe stage. The later `StageCase` check is what
      // separates `Subscribe` = false from no stage.
      if (Subscribe != other.Subscribe) return false;
      if (!Equals(Request, other.Request)) return false;
      if (!Equals(Response, other.Response)) return false;
      if (StageCase != other.StageCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      var hash = 1;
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

    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Written in field-number order: tags 10, 16, 26 and 34 are fields 1 to 4, with varint wire
    /// type for the bool and length-delimited for the messages.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref WriteContext output) {
      if (target_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Target);
      }

      // Tests presence, not the value, so `Subscribe` = false is still sent as tag 16 followed by
      // a 0 byte.
      if (HasSubscribe) {
        output.WriteRawTag(16);
        output.WriteBool(Subscribe);
      }

      if (stageCase_ == StageOneofCase.Request) {
        output.WriteRawTag(26);
        output.WriteMessage(Request);
      }

      if (stageCase_ == StageOneofCase.Response) {
        output.WriteRawTag(34);
        output.WriteMessage(Response);
      }

      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      var size = 0;
      if (target_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Target);
      }

      if (HasSubscribe) {
        // One tag byte plus one varint byte, since a bool always encodes as a single 0 or 1.
        size += 1 + 1;
      }

      if (stageCase_ == StageOneofCase.Request) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Request);
      }

      if (stageCase_ == StageOneofCase.Response) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Response);
      }

      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }

      return size;
    }

    /// <summary>
    /// The target merges recursively. The stage follows the other message's case: `Subscribe` is
    /// overwritten, while a request or response merges into an existing one of the same kind or
    /// into a new one.
    /// </summary>
    public void MergeFrom(ShowTextReplacementMenu other) {
      if (other == null) {
        return;
      }

      if (other.target_ != null) {
        if (target_ == null) {
          Target = new BrowserId();
        }

        Target.MergeFrom(other.Target);
      }

      switch (other.StageCase) {
        case StageOneofCase.Subscribe:
          Subscribe = other.Subscribe;
          break;
        case StageOneofCase.Request:
          // `Request` reads null whenever another stage is active, so a held `Subscribe` or
          // `Response` is replaced by a fresh request here.
          if (Request == null) {
            Request = new Types.Request();
          }

          Request.MergeFrom(other.Request);
          break;
        case StageOneofCase.Response:
          if (Response == null) {
            Response = new Types.Response();
          }

          Response.MergeFrom(other.Response);
          break;
      }

      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref ParseContext input) {
      uint tag;
      // Loops until tag 0 or an end-group tag. Tags it does not match fall through to the
      // unknown-field set.
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          return;
        }

        switch (tag) {
          case 10:
            if (target_ == null) {
              Target = new BrowserId();
            }

            input.ReadMessage(Target);
            continue;
          case 16:
            // Reading field 2 switches the stage to `Subscribe`, even if a request or response was
            // read earlier in the same input.
            Subscribe = input.ReadBool();
            continue;
          case 26: {
            // Seeds the new request from the current one only when `Request` is already the active
            // stage. Repeated field 3 occurrences therefore merge, and any other prior stage is
            // dropped.
            var subBuilder = new Types.Request();
            if (stageCase_ == StageOneofCase.Request) {
              subBuilder.MergeFrom(Request);
            }

            input.ReadMessage(subBuilder);
            Request = subBuilder;
            continue;
          }
          case 34: {
            var subBuilder = new Types.Response();
            if (stageCase_ == StageOneofCase.Response) {
              subBuilder.MergeFrom(Response);
            }

            input.ReadMessage(subBuilder);
            Response = subBuilder;
            continue;
          }
        }

        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        continue;
      }
    }

    /// <summary>
    /// These explicit interface members forward to the public properties, so code working through
    /// `IRpcCallbackMessage` reads and writes the same target and stage state, with the same oneof
    /// switching.
    /// </summary>
    BrowserId IRpcCallbackMessage<BrowserId, Types.Request, Types.Response>.Target {
      get => Target;
      set => Target = value;
    }

    bool IRpcCallbackMessage<BrowserId, Types.Request, Types.Response>.Subscribe {
      get => Subscribe;
      set => Subscribe = value;
    }

    ShowTextReplacementMenu.Types.Request IRpcCallbackMessage<BrowserId, Types.Request, Types.Response>.Request {
      get => Request;
      set => Request = value;
    }

    ShowTextReplacementMenu.Types.Response IRpcCallbackMessage<BrowserId, Types.Request, Types.Response>.Response {
      get => Response;
      set => Response = value;
    }
  }
}
