using ProtoBuf;
using System.Collections.Generic;
using System;
using System.Linq;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class OpenDialogResult : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, Name="file_paths", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal List<string> FilePaths {get;} = new List<string>();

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
return Equals((OpenDialogResult) obj);
}
}

private bool Equals(OpenDialogResult other) {
if (!FilePaths.SequenceEqual(other.FilePaths)) {
return false;
}
if (!object.Equals(Canceled, other.Canceled)) {
return false;
}
return true;
}

public override string ToString() {
return $"OpenDialogResult{{FilePaths: {string.Join(", ", FilePaths)}; Canceled: {Canceled}; }}";
}

public override int GetHashCode() {
int hash = typeof(OpenDialogResult).GetHashCode();
if (FilePaths != null) {
	hash ^= FilePaths.Count.GetHashCode();
}
hash ^= Canceled.GetHashCode();
return hash;
}

public string FullMessageName => "rpc.OpenDialogResult";
public static readonly OpenDialogResult DefaultInstance = new OpenDialogResult();
}
}
