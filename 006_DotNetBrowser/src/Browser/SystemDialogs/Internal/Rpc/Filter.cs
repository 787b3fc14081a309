/*
 * Describes one named file-type filter as a protobuf message: a name string plus an ordered list
 * of extension strings, with value equality over both.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Linq;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class Filter : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string Name {get;set;} = "";

/// <summary>
/// Get-only and created empty, so it is never null and deserialization appends into it. Callers add
/// entries rather than assign a list.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(2, Name="extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal List<string> Extensions {get;} = new List<string>();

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
return Equals((Filter) obj);
}
}

private bool Equals(Filter other) {
if (!object.Equals(Name, other.Name)) {
return false;
}
// SequenceEqual is order-sensitive, so ["png","jpg"] and ["jpg","png"] are different filters.
if (!Extensions.SequenceEqual(other.Extensions)) {
return false;
}
return true;
}

public override string ToString() {
return $"Filter{{Name: {Name}; Extensions: {string.Join(", ", Extensions)}; }}";
}

public override int GetHashCode() {
int hash = typeof(Filter).GetHashCode();
if (Name != null) {
	hash ^= Name.GetHashCode();
}
if (Extensions != null) {
	// Only the count is hashed, so filters with equal names and the same number of extensions
	// share a hash even when the items differ. This still agrees with Equals, which needs equal
	// counts.
	hash ^= Extensions.Count.GetHashCode();
}
return hash;
}

public string FullMessageName => "rpc.Filter";
public static readonly Filter DefaultInstance = new Filter();
}
}
