/*
 * Defines three protobuf-net message classes that carry a browser's identifier between processes:
 * a full-screen enter event, a full-screen exit event, and a tabbing-finished event that also
 * records the direction focus left in. Each class pairs its wire fields with value-style Equals
 * and GetHashCode that compare field by field. Each also has a ToString for logging, a fixed fully
 * qualified message name, and a shared default instance.
 */
using System;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Browser.Internal.Rpc {
  [global::ProtoBuf.ProtoContract()]
  internal class FullScreenEntered : global::ProtoBuf.IExtensible, IRpcMessage {
    /// <summary>
    /// Holds fields read from the wire that this class has no property for; protobuf-net fills it
    /// while deserializing and writes it back while serializing, so unknown data survives a round
    /// trip.
    /// </summary>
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
      // This compares exact runtime types rather than using "is", so a subclass instance never
      // equals a base instance, and the cast in the private overload below always succeeds.
      if (obj.GetType() != GetType()) {
        return false;
      }
      return Equals((FullScreenEntered) obj);
    }

    /// <summary>
    /// object.Equals treats two null identifiers as equal and one null as unequal; otherwise it
    /// defers to BrowserId's own Equals.
    /// </summary>
    private bool Equals(FullScreenEntered other) {
      if (!object.Equals(BrowserId, other.BrowserId)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "FullScreenEntered{BrowserId: " + this.BrowserId + "; }";
    }

    public override int GetHashCode() {
      // Seeding with the type's hash makes FullScreenEntered and FullScreenExited with the same
      // BrowserId usually hash differently; a null BrowserId leaves the seed unchanged, in line
      // with Equals treating two nulls as equal.
      int hash = typeof(FullScreenEntered).GetHashCode();
      if (BrowserId != null) {
        hash = hash ^ BrowserId.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Field number 1 is what goes on the wire, so changing it makes the peer read this value as a
    /// different field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "browser_id")]
    internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

    public string FullMessageName {
      get {
        return "platinum.FullScreenEntered";
      }
    }
    
    /// <summary>
    /// Single shared instance with BrowserId left null; its setter is reachable, so a change made
    /// through it is seen by every user of this field.
    /// </summary>
    public static readonly FullScreenEntered DefaultInstance = new FullScreenEntered();

  }

  [global::ProtoBuf.ProtoContract()]
  internal class FullScreenExited : global::ProtoBuf.IExtensible, IRpcMessage {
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
      return Equals((FullScreenExited) obj);
    }

    private bool Equals(FullScreenExited other) {
      if (!object.Equals(BrowserId, other.BrowserId)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "FullScreenExited{BrowserId: " + this.BrowserId + "; }";
    }

    public override int GetHashCode() {
      int hash = typeof(FullScreenExited).GetHashCode();
      if (BrowserId != null) {
        hash = hash ^ BrowserId.GetHashCode();
      }
      return hash;
    }

    [global::ProtoBuf.ProtoMember(1, Name = "browser_id")]
    internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }

    public string FullMessageName {
      get {
        return "platinum.FullScreenExited";
      }
    }
    
    public static readonly FullScreenExited DefaultInstance = new FullScreenExited();

  }

  [global::ProtoBuf.ProtoContract()]
  internal class DoneTabbing : global::ProtoBuf.IExtensible, IRpcMessage {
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
      return Equals((DoneTabbing) obj);
    }

    private bool Equals(DoneTabbing other) {
      if (!object.Equals(BrowserId, other.BrowserId)) {
        return false;
      }
      if (!object.Equals(reason, other.reason)) {
        return false;
      }
      return true;
    }

    public override System.String ToString() {
      return "DoneTabbing{BrowserId: " + this.BrowserId + "; reason: " + this.reason + "; }";
    }

    public override int GetHashCode() {
      int hash = typeof(DoneTabbing).GetHashCode();
      if (BrowserId != null) {
        hash = hash ^ BrowserId.GetHashCode();
      }
      // reason is an enum value type, so it needs no null check; because XOR does not depend on
      // order, swapping this step with the BrowserId step gives the same hash.
      hash = hash ^ reason.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Direction in which tabbing left; a message decoded without field 2 holds 0, which is
    /// ReasonUnspecified.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum Reason {
      
      [global::ProtoBuf.ProtoEnum(Name = "REASON_UNSPECIFIED")]
      ReasonUnspecified = 0,
            
      [global::ProtoBuf.ProtoEnum(Name = "DONE_TABBING_NEXT")]
      DoneTabbingNext = 1,
            
      [global::ProtoBuf.ProtoEnum(Name = "DONE_TABBING_PREV")]
      DoneTabbingPrev = 2
    }
  
    [global::ProtoBuf.ProtoMember(1, Name = "browser_id")]
    internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }
    
    /// <summary>
    /// No Name is given, so protobuf-net uses the member name reason as it stands.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    internal DotNetBrowser.Browser.Internal.Rpc.DoneTabbing.Reason reason { get; set; }

    public string FullMessageName {
      get {
        return "platinum.DoneTabbing";
      }
    }

    public static readonly DoneTabbing DefaultInstance = new DoneTabbing();

  }

}
