#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using pb = global::Google.Protobuf;
namespace DotNetBrowser.Plugin.Internal.Rpc {
  [DebuggerDisplay("{ToString(),nq}")]
  sealed class SetPdfViewerEnabledRequest : pb::IMessage<SetPdfViewerEnabledRequest>, pb::IMessage, IEquatable<SetPdfViewerEnabledRequest>, pb::IDeepCloneable<SetPdfViewerEnabledRequest>, pb::IBufferMessage {
    
    private UnknownFieldSet _unknownFields;
    
    public const int ProfileIdFieldNumber = 1;
    private DotNetBrowser.Internal.Rpc.ProfileId profileId_;
    public const int EnabledFieldNumber = 2;
    private bool? enabled_;
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<SetPdfViewerEnabledRequest> Parser { get { return _parser; } }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return PluginSettingsReflection.Descriptor.MessageTypes[0]; }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SetPdfViewerEnabledRequest() {
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SetPdfViewerEnabledRequest(SetPdfViewerEnabledRequest other) : this() {
      profileId_ = other.profileId_ != null ? other.profileId_.Clone() : null;
      Enabled = other.Enabled;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public SetPdfViewerEnabledRequest Clone() {
      return new SetPdfViewerEnabledRequest(this);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public DotNetBrowser.Internal.Rpc.ProfileId ProfileId {
      get { return profileId_; }
      set {
        profileId_ = value;
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool? Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SetPdfViewerEnabledRequest);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(SetPdfViewerEnabledRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ProfileId, other.ProfileId)) return false;
      if (Enabled != other.Enabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (profileId_ != null) hash ^= ProfileId.GetHashCode();
      if (enabled_ != null) hash ^= Enabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (profileId_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ProfileId);
      }
      if (enabled_ != null) {
        _single_enabled_codec.WriteTagAndValue(ref output, Enabled);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (profileId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileId);
      }
      if (enabled_ != null) {
        size += _single_enabled_codec.CalculateSizeWithTag(Enabled);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(SetPdfViewerEnabledRequest other) {
      if (other == null) {
        return;
      }
      if (other.profileId_ != null) {
        if (profileId_ == null) {
          ProfileId = new DotNetBrowser.Internal.Rpc.ProfileId();
        }
        ProfileId.MergeFrom(other.ProfileId);
      }
      if (other.enabled_ != null) {
        if (enabled_ == null || other.Enabled != false) {
          Enabled = other.Enabled;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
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
          case 10: {
            if (profileId_ == null) {
              ProfileId = new DotNetBrowser.Internal.Rpc.ProfileId();
            }
            input.ReadMessage(ProfileId);
            break;
          }
          case 18: {
            bool? value = _single_enabled_codec.Read(ref input);
            if (enabled_ == null || value != false) {
              Enabled = value;
            }
            break;
          }
        }
      }
    }
    
    #region Static

    private static readonly pb::MessageParser<SetPdfViewerEnabledRequest> _parser = new pb::MessageParser<SetPdfViewerEnabledRequest>(() => new SetPdfViewerEnabledRequest());
    private static readonly pb::FieldCodec<bool?> _single_enabled_codec = pb::FieldCodec.ForStructWrapper<bool>(18);
    public static readonly SetPdfViewerEnabledRequest DefaultInstance;

    static SetPdfViewerEnabledRequest() {
       DefaultInstance = new SetPdfViewerEnabledRequest();
    }

    #endregion
  }

}

#endregion
#pragma warning restore 1591, 0612, 3021
