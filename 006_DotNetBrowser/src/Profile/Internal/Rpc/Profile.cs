/*
 * Defines two protobuf-net request messages that turn a per-profile setting on or off, one for
 * autofill and one for caret browsing. Both have the same shape: a profile identifier in field 1
 * and a flag in field 2. Equality and hashing work by value over those two fields, and each class
 * has a ToString for logging, a fixed message name under the platinum.profile package and a shared
 * default instance.
 */
using System;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Profile.Internal.Rpc {
  [global::ProtoBuf.ProtoContract()]
  internal class SetAutofillEnabledRequest : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      if (obj.GetType() != GetType()) {
        return false;
      }
      return Equals((SetAutofillEnabledRequest) obj);
    }

    /// <summary>
    /// Both fields must match; object.Equals boxes IsEnabled and compares it by value, so two
    /// requests for the same profile with opposite flags are unequal.
    /// </summary>
    private bool Equals(SetAutofillEnabledRequest other) {
      if (!object.Equals(ProfileId, other.ProfileId)) {
        return false;
      }
      if (!object.Equals(IsEnabled, other.IsEnabled)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "SetAutofillEnabledRequest{ProfileId: " + this.ProfileId + "; IsEnabled: " + this.IsEnabled + "; }";
    }

    public override int GetHashCode() {
      // The hash is the XOR of the type seed, the ProfileId hash when one is present, and the
      // flag's hash; bool hashes true as 1 and false as 0, so the flag only flips the lowest bit.
      int hash = typeof(SetAutofillEnabledRequest).GetHashCode();
      if (ProfileId != null) {
        hash = hash ^ ProfileId.GetHashCode();
      }
      hash = hash ^ IsEnabled.GetHashCode();
      return hash;
    }

    [global::ProtoBuf.ProtoMember(1, Name = "profile_id")]
    internal DotNetBrowser.Internal.Rpc.ProfileId ProfileId { get; set; }

    /// <summary>
    /// A bool defaults to false, so a request decoded without field 2 reads as IsEnabled false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "is_enabled")]
    internal bool IsEnabled { get; set; }

    public string FullMessageName {
      get {
        return "platinum.profile.SetAutofillEnabledRequest";
      }
    }
    
    public static readonly SetAutofillEnabledRequest DefaultInstance = new SetAutofillEnabledRequest();
  }

  [global::ProtoBuf.ProtoContract()]
  internal class SetCaretBrowsingEnabledRequest : global::ProtoBuf.IExtensible, IRpcMessage {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }

    public override bool Equals(object obj) {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      if (obj.GetType() != GetType()) {
        return false;
      }
      return Equals((SetCaretBrowsingEnabledRequest) obj);
    }

    private bool Equals(SetCaretBrowsingEnabledRequest other) {
      if (!object.Equals(ProfileId, other.ProfileId)) {
        return false;
      }
      if (!object.Equals(IsEnabled, other.IsEnabled)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "SetCaretBrowsingEnabledRequest{ProfileId: " + this.ProfileId + "; IsEnabled: " + this.IsEnabled + "; }";
    }

    public override int GetHashCode() {
      // Same scheme as the autofill request; the differing type seed usually keeps the two request
      // types with equal fields apart in hash-based collections.
      int hash = typeof(SetCaretBrowsingEnabledRequest).GetHashCode();
      if (ProfileId != null) {
        hash = hash ^ ProfileId.GetHashCode();
      }
      hash = hash ^ IsEnabled.GetHashCode();
      return hash;
    }

    [global::ProtoBuf.ProtoMember(1, Name = "profile_id")]
    internal DotNetBrowser.Internal.Rpc.ProfileId ProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(2, Name = "is_enabled")]
    internal bool IsEnabled { get; set; }

    /// <summary>
    /// Both requests share field numbers and types, so this fixed name is the value here that tells
    /// the two message kinds apart.
    /// </summary>
    public string FullMessageName {
      get {
        return "platinum.profile.SetCaretBrowsingEnabledRequest";
      }
    }
    
    /// <summary>
    /// Shared instance with a null ProfileId and IsEnabled false.
    /// </summary>
    public static readonly SetCaretBrowsingEnabledRequest DefaultInstance = new SetCaretBrowsingEnabledRequest();
  }

}
