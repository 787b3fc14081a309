/*
 * Three boolean switches for a save-file dialog, carried as a protobuf message with tags 1 to 3,
 * all false on a new instance. Its tags differ from the open-dialog feature set, and it has no
 * multiple-selection or symlink flags. The exact-type check in Equals means the two types never
 * equal each other.
 */
using ProtoBuf;
using System;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class SaveDialogFeatures : global::ProtoBuf.IExtensible, IRpcMessage {

[global::ProtoBuf.ProtoMemberAttribute(1, Name="can_create_directories", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool CanCreateDirectories {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(2, Name="show_hidden_files", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool ShowHiddenFiles {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(3, Name="treat_packages_as_directories", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool TreatPackagesAsDirectories {get;set;}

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
return Equals((SaveDialogFeatures) obj);
}
}

private bool Equals(SaveDialogFeatures other) {
// Flags are compared one by one in declaration order, and the first mismatch returns false.
if (!object.Equals(CanCreateDirectories, other.CanCreateDirectories)) {
return false;
}
if (!object.Equals(ShowHiddenFiles, other.ShowHiddenFiles)) {
return false;
}
if (!object.Equals(TreatPackagesAsDirectories, other.TreatPackagesAsDirectories)) {
return false;
}
return true;
}

public override string ToString() {
return $"SaveDialogFeatures{{CanCreateDirectories: {CanCreateDirectories}; ShowHiddenFiles: {ShowHiddenFiles}; TreatPackagesAsDirectories: {TreatPackagesAsDirectories}; }}";
}

public override int GetHashCode() {
int hash = typeof(SaveDialogFeatures).GetHashCode();
// Each true flag XORs in 1, so the hash only shows whether the count of true flags is odd. For
// example, CanCreateDirectories and ShowHiddenFiles both true leaves the seed unchanged, the same
// as all false.
hash ^= CanCreateDirectories.GetHashCode();
hash ^= ShowHiddenFiles.GetHashCode();
hash ^= TreatPackagesAsDirectories.GetHashCode();
return hash;
}

public string FullMessageName => "rpc.SaveDialogFeatures";
public static readonly SaveDialogFeatures DefaultInstance = new SaveDialogFeatures();
}
}
