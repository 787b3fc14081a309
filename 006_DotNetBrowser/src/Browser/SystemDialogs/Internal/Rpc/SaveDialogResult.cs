/*
 * Reply from a save-dialog call: one file path and a Canceled flag, with value equality over both.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class SaveDialogResult : global::ProtoBuf.IExtensible, IRpcMessage {

/// <summary>
/// Starts as "". An empty path is omitted on write and read back as "", so a result with no path
/// has FilePath "" rather than null.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="file_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string FilePath {get;set;} = "";

[global::ProtoBuf.ProtoMemberAttribute(2, Name="canceled", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool Canceled {get;set;}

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
return Equals((SaveDialogResult) obj);
}
}

private bool Equals(SaveDialogResult other) {
// Path comparison is ordinal and case-sensitive, since it uses string equality through
// object.Equals.
if (!object.Equals(FilePath, other.FilePath)) {
return false;
}
if (!object.Equals(Canceled, other.Canceled)) {
return false;
}
return true;
}

public override string ToString() {
return $"SaveDialogResult{{FilePath: {FilePath}; Canceled: {Canceled}; }}";
}

public override int GetHashCode() {
int hash = typeof(SaveDialogResult).GetHashCode();
if (FilePath != null) {
	hash ^= FilePath.GetHashCode();
}
// Canceled is a bool and is always hashed: true XORs in 1, and false leaves the hash unchanged.
hash ^= Canceled.GetHashCode();
return hash;
}

public string FullMessageName => "rpc.SaveDialogResult";
public static readonly SaveDialogResult DefaultInstance = new SaveDialogResult();
}
}
