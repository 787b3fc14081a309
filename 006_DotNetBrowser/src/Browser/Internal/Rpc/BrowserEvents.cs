/*
 * Three IPC message types that each carry a BrowserId: one with nothing else, one adding a title
 * string and one adding a Point position. Each maps to Protocol Buffers through protobuf-net
 * attributes, and the numbers in ProtoMember are the wire tags the other side of the channel
 * reads. All three share the same value semantics. Equals compares every declared field, and
 * GetHashCode XORs the hash of each non-null field into a seed taken from the type. Fields the
 * reader does not recognize are kept in extension data, but they play no part in equality or
 * hashing.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.Internal.Rpc {
/// <summary>
/// Carries only the browser id. The id is null until set, and two messages whose ids are both null
/// are equal.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute()]
internal class BrowserWindowClosed : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, Name="browser_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId {get;set;}

/// <summary>
/// Holds wire fields whose tags this class does not declare, so they survive a read and re-write.
/// Equals and GetHashCode ignore it.
/// </summary>
private global::ProtoBuf.IExtension __pbn__extensionData;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
/// <summary>
/// Equality requires the exact same runtime type, so an instance of a derived class never equals a
/// base instance, even when the fields match.
/// </summary>
public override bool Equals(object obj) {
if (obj == null) {
return false;
} else if (ReferenceEquals(this, obj)) {
return true;
} else if (obj.GetType() != GetType()) {
return false;
} else {
return Equals((BrowserWindowClosed) obj);
}
}

private bool Equals(BrowserWindowClosed other) {
if (!object.Equals(BrowserId, other.BrowserId)) {
return false;
}
return true;
}

public override string ToString() {
return $"BrowserWindowClosed{{BrowserId: {BrowserId}; }}";
}

public override int GetHashCode() {
// Seeding with the type's hash keeps messages of different types with the same BrowserId from
// hashing alike. A null id leaves just the seed.
int hash = typeof(BrowserWindowClosed).GetHashCode();
if (BrowserId != null) {
	hash ^= BrowserId.GetHashCode();
}
return hash;
}

public string FullMessageName => "rpc.BrowserWindowClosed";
/// <summary>
/// One shared instance with every field at its default. Its properties have setters, so any change
/// to it is seen by every user of DefaultInstance.
/// </summary>
public static readonly BrowserWindowClosed DefaultInstance = new BrowserWindowClosed();
}
[global::ProtoBuf.ProtoContractAttribute()]
internal class WindowTitle : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, Name="browser_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId {get;set;}

/// <summary>
/// With IsRequired false and a default of "", protobuf-net omits an empty title when writing. The
/// initializer makes a missing field read back as "" rather than null.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string Title {get;set;} = "";

private global::ProtoBuf.IExtension __pbn__extensionData;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
public override bool Equals(object obj) {
if (obj == null) {
return false;
} else if (ReferenceEquals(this, obj)) {
return true;
} else if (obj.GetType() != GetType()) {
return false;
} else {
return Equals((WindowTitle) obj);
}
}

private bool Equals(WindowTitle other) {
if (!object.Equals(BrowserId, other.BrowserId)) {
return false;
}
if (!object.Equals(Title, other.Title)) {
return false;
}
return true;
}

public override string ToString() {
return $"WindowTitle{{BrowserId: {BrowserId}; Title: {Title}; }}";
}

public override int GetHashCode() {
int hash = typeof(WindowTitle).GetHashCode();
if (BrowserId != null) {
	hash ^= BrowserId.GetHashCode();
}
if (Title != null) {
	hash ^= Title.GetHashCode();
}
return hash;
}

public string FullMessageName => "rpc.WindowTitle";
public static readonly WindowTitle DefaultInstance = new WindowTitle();
}
[global::ProtoBuf.ProtoContractAttribute()]
internal class WindowPosition : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, Name="browser_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId {get;set;}

/// <summary>
/// Null until set. Equals defers to Point's own Equals through object.Equals, and a null position
/// equals only another null.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(2, Name="position", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal DotNetBrowser.Ui.Internal.Rpc.Point Position {get;set;}

private global::ProtoBuf.IExtension __pbn__extensionData;
global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
public override bool Equals(object obj) {
if (obj == null) {
return false;
} else if (ReferenceEquals(this, obj)) {
return true;
} else if (obj.GetType() != GetType()) {
return false;
} else {
return Equals((WindowPosition) obj);
}
}

private bool Equals(WindowPosition other) {
if (!object.Equals(BrowserId, other.BrowserId)) {
return false;
}
if (!object.Equals(Position, other.Position)) {
return false;
}
return true;
}

public override string ToString() {
return $"WindowPosition{{BrowserId: {BrowserId}; Position: {Position}; }}";
}

public override int GetHashCode() {
int hash = typeof(WindowPosition).GetHashCode();
if (BrowserId != null) {
	hash ^= BrowserId.GetHashCode();
}
if (Position != null) {
	hash ^= Position.GetHashCode();
}
return hash;
}

public string FullMessageName => "rpc.WindowPosition";
public static readonly WindowPosition DefaultInstance = new WindowPosition();
}
}
