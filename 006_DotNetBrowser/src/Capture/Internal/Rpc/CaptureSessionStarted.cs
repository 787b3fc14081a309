/*
 * Defines a protobuf message reporting a started capture session. It carries a session identifier
 * (field 1), a browser identifier (field 2) and a "kind" oneof that holds either a browser
 * identifier (field 3) or a capture source (field 4). The oneof is kept in two fields, kind_ and
 * kindCase_, which only the Browser and Source setters and ClearKind change together. Writing goes
 * through InternalWriteTo, CalculateSize gives the byte count for the same layout, and parsing
 * goes through InternalMergeFrom. Unknown fields are kept across parse, copy, merge and write.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Capture.Internal.Rpc {
#pragma warning restore 0612, 1591, 8981
  #region Messages
#pragma warning restore 1591
#pragma warning restore 8981

  /// <summary>
  /// The debugger shows the JSON diagnostic text from ToString.
  /// </summary>
  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class CaptureSessionStarted : pb::IMessage<CaptureSessionStarted>
      , IEquatable<CaptureSessionStarted>
      ,
      pb::IBufferMessage
      {
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<CaptureSessionStarted> Parser { get { return _parser; } }
    /// <summary>
    /// The factory gives the parser a fresh empty message to fill for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CaptureSessionStarted> _parser = new pb::MessageParser<CaptureSessionStarted>(() => new CaptureSessionStarted());

    public static pb::Reflection.MessageDescriptor Descriptor {
      // Refers to the sixth message type declared in the reflection descriptor.
      get { return global::DotNetBrowser.Capture.Internal.Rpc.ContentCaptureReflection.Descriptor.MessageTypes[5]; }
    }

    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public static readonly CaptureSessionStarted DefaultInstance = new CaptureSessionStarted();

    public CaptureSessionStarted() {
    }

    public CaptureSessionStarted(CaptureSessionStarted other) : this() {
      // Sub-messages are deep-copied, so changing the copy leaves the source untouched, and a null
      // stays null.
      captureId_ = other.captureId_ != null ? other.captureId_.Clone() : null;
      browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
      // Only the active oneof member is copied, and the setter also sets kindCase_ on the new
      // instance. With None, both members stay unset.
      switch (other.KindCase) {
        case KindOneofCase.Browser:
          Browser = other.Browser.Clone();
          break;
        case KindOneofCase.Source:
          Source = other.Source.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CaptureSessionStarted Clone() {
      return new CaptureSessionStarted(this);
    }

    /// <summary>Field number for the "capture_id" field.</summary>
    public const int CaptureIdFieldNumber = 1;
        private DotNetBrowser.Internal.Rpc.CaptureSessionId captureId_;

    public DotNetBrowser.Internal.Rpc.CaptureSessionId CaptureId {
        get { return captureId_; }
        set {
            captureId_ = value;
        }
    }

    /// <summary>Field number for the "browser_id" field.</summary>
    public const int BrowserIdFieldNumber = 2;
        private DotNetBrowser.Internal.Rpc.BrowserId browserId_;

    public DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
        get { return browserId_; }
        set {
            browserId_ = value;
        }
    }

    /// <summary>Field number for the "browser" field.</summary>
    public const int BrowserFieldNumber = 3;

    public DotNetBrowser.Internal.Rpc.BrowserId Browser {
      // Reading Browser while Source is active yields null rather than a cast error.
      get { return kindCase_ == KindOneofCase.Browser ? (DotNetBrowser.Internal.Rpc.BrowserId) kind_ : null; }
      set {
        kind_ = value;
        // Assigning null clears the whole oneof, even when Source was the active member.
        kindCase_ = value == null ? KindOneofCase.None : KindOneofCase.Browser;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 4;

    public CaptureSource Source {
      get { return kindCase_ == KindOneofCase.Source ? (CaptureSource) kind_ : null; }
      set {
        kind_ = value;
        kindCase_ = value == null ? KindOneofCase.None : KindOneofCase.Source;
      }
    }

    /// <summary>
    /// Holds whichever oneof member is active, and kindCase_ tells how to cast it.
    /// </summary>
    private object kind_;
    /// <summary>Enum of possible cases for the "kind" oneof.</summary>
    public enum KindOneofCase {
      None = 0,
      /// <summary>
      /// The enum values equal the wire field numbers 3 and 4.
      /// </summary>
      Browser = 3,
      Source = 4,
    }
    private KindOneofCase kindCase_ = KindOneofCase.None;

    public KindOneofCase KindCase {
      get { return kindCase_; }
    }

    public void ClearKind() {
      kindCase_ = KindOneofCase.None;
      kind_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as CaptureSessionStarted);
    }

    public bool Equals(CaptureSessionStarted other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }

      if (ReferenceEquals(other, this)) {
        return true;
      }
        if (!object.Equals(CaptureId, other.CaptureId)) return false;
        if (!object.Equals(BrowserId, other.BrowserId)) return false;
      if (!Equals(Browser, other.Browser)) return false;
      if (!Equals(Source, other.Source)) return false;
      // Compares the active case as well, so two messages whose active members differ are never
      // equal.
      if (KindCase != other.KindCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (captureId_ != null) hash ^= CaptureId.GetHashCode();
      if (browserId_ != null) hash ^= BrowserId.GetHashCode();
      if (kindCase_ == KindOneofCase.Browser) hash ^= Browser.GetHashCode();
      if (kindCase_ == KindOneofCase.Source) hash ^= Source.GetHashCode();
      // Folds the active case into the hash. The hash starts at 1 and XORs each set part.
      hash ^= (int) kindCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Goes through the buffer-based writer, which calls InternalWriteTo.
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (captureId_ != null) {
        // Tag 10 is field 1 with wire type 2, a length-delimited field ((1 << 3) | 2). Tags 18, 26
        // and 34 follow the same rule for fields 2 to 4.
        output.WriteRawTag((byte) 10);
        output.WriteMessage((pb::IMessage) CaptureId);
        }
        if (browserId_ != null) {
        output.WriteRawTag((byte) 18);
        output.WriteMessage((pb::IMessage) BrowserId);
        }
      if (kindCase_ == KindOneofCase.Browser) {
        output.WriteRawTag(26);
        output.WriteMessage(Browser);
      }
      if (kindCase_ == KindOneofCase.Source) {
        output.WriteRawTag(34);
        output.WriteMessage(Source);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      var size = 0;
        if (captureId_ != null) {
        // Each tag takes one byte, and ComputeMessageSize adds the length prefix and the
        // sub-message bytes. This has to match the fields InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CaptureId);
        }
        if (browserId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BrowserId);
        }
      if (kindCase_ == KindOneofCase.Browser) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Browser);
      }
      if (kindCase_ == KindOneofCase.Source) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Source);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CaptureSessionStarted other) {
      if (other == null) {
        return;
      }

        // Sub-message fields are merged recursively, not replaced. An empty instance is created
        // first when this side has none.
        if (other.captureId_ != null) {
            if (captureId_ == null) {
            CaptureId = new DotNetBrowser.Internal.Rpc.CaptureSessionId();
            }
            CaptureId.MergeFrom(other.CaptureId);
        }
        if (other.browserId_ != null) {
            if (browserId_ == null) {
            BrowserId = new DotNetBrowser.Internal.Rpc.BrowserId();
            }
            BrowserId.MergeFrom(other.BrowserId);
        }
      // If other has Browser while this message holds Source, the Browser getter returns null. A
      // new BrowserId is then assigned, which replaces Source before the merge.
      switch (other.KindCase) {
        case KindOneofCase.Browser:
                if (Browser == null) {
                    Browser = new DotNetBrowser.Internal.Rpc.BrowserId();
                }
          Browser.MergeFrom(other.Browser);
          break;
        case KindOneofCase.Source:
                if (Source == null) {
                    Source = new CaptureSource();
                }
          Source.MergeFrom(other.Source);
          break;
      }

      // Appends other's unknown fields to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // Goes through the buffer-based parser, which calls InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored, not dropped, so writing the message again keeps them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
            case 10: {
              // A repeated field 1 in the input merges into the existing CaptureId instead of
              // replacing it.
              if (captureId_ == null) {
                CaptureId = new DotNetBrowser.Internal.Rpc.CaptureSessionId();
              }
              input.ReadMessage(CaptureId);
              break;
            }
            case 18: {
              if (browserId_ == null) {
                BrowserId = new DotNetBrowser.Internal.Rpc.BrowserId();
              }
              input.ReadMessage(BrowserId);
              break;
            }
          case 26: {
            // The builder starts empty. It is seeded from the current Browser only when Browser is
            // active, so an earlier Source is discarded. Assigning it through the setter switches
            // kindCase_ to Browser.
            DotNetBrowser.Internal.Rpc.BrowserId subBuilder = new DotNetBrowser.Internal.Rpc.BrowserId();
            if (kindCase_ == KindOneofCase.Browser) {
              subBuilder.MergeFrom(Browser);
            }
            input.ReadMessage(subBuilder);
            Browser = subBuilder;
            break;
          }
          case 34: {
            // This mirrors the Browser case: a later field 4 merges with an earlier field 4, but
            // it replaces a Browser member.
            CaptureSource subBuilder = new CaptureSource();
            if (kindCase_ == KindOneofCase.Source) {
              subBuilder.MergeFrom(Source);
            }
            input.ReadMessage(subBuilder);
            Source = subBuilder;
            break;
          }
        }
      }
    }
  }
}
#endregion
