/*
 * Defines protobuf-net messages for spellcheck dictionaries. The first is a list of dictionary
 * names; the second is a request that sets that list for a profile by embedding a
 * DictionaryNameList. The third is an event naming one Hunspell dictionary that finished
 * initializing for a profile. Equality on the list compares elements in order, and the request's
 * equality and hash defer to the embedded list. Two requests with the same profile and the same
 * names in the same order therefore compare equal, even when they hold different list objects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using System.Linq;
 

namespace DotNetBrowser.Spellcheck.Internal.Rpc {
  [global::ProtoBuf.ProtoContract()]
  internal class DictionaryNameList : global::ProtoBuf.IExtensible, IRpcMessage {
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
      return Equals((DictionaryNameList) obj);
    }

    private bool Equals(DictionaryNameList other) {
      // SequenceEqual compares element by element in order, so ["en-US", "de"] and ["de", "en-US"]
      // are unequal.
      if (!DictionaryNames.SequenceEqual(other.DictionaryNames)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      // string.Join separates the names with ", ", so two names a and b print as
      // "DictionaryNameList{DictionaryNames: a, b; }", and an empty list leaves nothing between
      // the colon and the semicolon.
      return "DictionaryNameList{DictionaryNames: " +  string.Join(", ", DictionaryNames) + "; }";
    }

    public override int GetHashCode() {
      int hash = typeof(DictionaryNameList).GetHashCode();
      if (DictionaryNames != null) {
        foreach (string name in DictionaryNames) {
          // Order-sensitive hash to match SequenceEqual: for names a then b the result is (seed*31
          // + hash(a))*31 + hash(b). unchecked lets the multiplication wrap on overflow instead of
          // throwing in a checked build, and a null name adds 0.
          hash = unchecked(hash * 31 + (name != null ? name.GetHashCode() : 0));
        }
      }
      return hash;
    }

    /// <summary>
    /// Getter-only with an initializer, so protobuf-net appends decoded repeated entries to this
    /// existing list instead of assigning a new one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "dictionary_name")]
    internal List<string> DictionaryNames { get; } = new List<string>();

    public string FullMessageName {
      get {
        return "platinum.spellcheck.DictionaryNameList";
      }
    }
    
    public static readonly DictionaryNameList DefaultInstance = new DictionaryNameList();

  }
  
  [global::ProtoBuf.ProtoContract()]
  internal class SetDictionaryNamesRequest : global::ProtoBuf.IExtensible, IRpcMessage {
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
      return Equals((SetDictionaryNamesRequest) obj);
    }

    private bool Equals(SetDictionaryNamesRequest other) {
      if (!object.Equals(ProfileId, other.ProfileId)) {
        return false;
      }
      // object.Equals falls through to DictionaryNameList.Equals, so the names are compared by
      // content and order, not by reference.
      if (!object.Equals(DictionaryNames, other.DictionaryNames)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      // Concatenation calls DictionaryNameList.ToString, so the names appear nested inside this
      // message's text; a null list prints as nothing.
      return "SetDictionaryNamesRequest{ProfileId: " + this.ProfileId + "; DictionaryNames: " + this.DictionaryNames + "; }";
    }

    public override int GetHashCode() {
      int hash = typeof(SetDictionaryNamesRequest).GetHashCode();
      if (ProfileId != null) {
        hash = hash ^ ProfileId.GetHashCode();
      }
      if (DictionaryNames != null) {
        // Uses the list message's content-based hash, which fits the content-based comparison in
        // Equals above.
        hash = hash ^ DictionaryNames.GetHashCode();
      }
      return hash;
    }

    [global::ProtoBuf.ProtoMember(1, Name = "profile_id")]
    internal DotNetBrowser.Internal.Rpc.ProfileId ProfileId { get; set; }

    /// <summary>
    /// A null value leaves field 2 out when serializing; Equals and GetHashCode both accept null
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "dictionary_names")]
    internal DictionaryNameList DictionaryNames { get; set; }

    public string FullMessageName {
      get {
        return "platinum.spellcheck.SetDictionaryNamesRequest";
      }
    }
    
    public static readonly SetDictionaryNamesRequest DefaultInstance = new SetDictionaryNamesRequest();

  }

  [global::ProtoBuf.ProtoContract()]
  internal class HunspellDictionaryInitialized : global::ProtoBuf.IExtensible, IRpcMessage {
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
      return Equals((HunspellDictionaryInitialized) obj);
    }

    private bool Equals(HunspellDictionaryInitialized other) {
      if (!object.Equals(ProfileId, other.ProfileId)) {
        return false;
      }
      if (!object.Equals(DictionaryName, other.DictionaryName)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "HunspellDictionaryInitialized{ProfileId: " + this.ProfileId + "; DictionaryName: " + DictionaryName + "; }";
    }

    public override int GetHashCode() {
      int hash = typeof(HunspellDictionaryInitialized).GetHashCode();
      if (ProfileId != null) {
        hash = hash ^ ProfileId.GetHashCode();
      }
      if (DictionaryName != null) {
        hash = hash ^ DictionaryName.GetHashCode();
      }
      return hash;
    }

    [global::ProtoBuf.ProtoMember(1, Name = "profile_id")]
    internal DotNetBrowser.Internal.Rpc.ProfileId ProfileId { get; set; }

    /// <summary>
    /// DefaultValue matches the initializer, so protobuf-net treats the empty string as this
    /// field's default, and an instance decoded without field 2 holds an empty string rather than
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "dictionary_name")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string DictionaryName { get; set; } = "";

    public string FullMessageName {
      get {
        return "platinum.spellcheck.HunspellDictionaryInitialized";
      }
    }

    /// <summary>
    /// Shared instance with a null ProfileId and an empty DictionaryName.
    /// </summary>
    public static readonly HunspellDictionaryInitialized DefaultInstance = new HunspellDictionaryInitialized();
  }
}
