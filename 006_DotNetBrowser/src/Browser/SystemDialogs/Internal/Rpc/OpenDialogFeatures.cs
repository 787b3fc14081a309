/*
 * Five boolean switches for an open-file dialog, carried as a protobuf message with tags 1 to 5.
 * Every field starts false, so a new instance requests none of the features, and equality compares
 * all five flags.
 */
using ProtoBuf;
using System;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class OpenDialogFeatures : global::ProtoBuf.IExtensible, IRpcMessage {

/// <summary>
/// Reading a message that lacks this tag leaves the flag false, so callers cannot tell an absent
/// field from an explicit false.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(1, Name="allow_multiple_selections", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool AllowMultipleSelections {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(2, Name="can_create_directories", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool CanCreateDirectories {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(3, Name="show_hidden_files", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool ShowHiddenFiles {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(4, Name="resolves_symlinks", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal bool ResolvesSymlinks {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(5, Name="treat_packages_as_directories", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
return Equals((OpenDialogFeatures) obj);
}
}

private bool Equals(OpenDialogFeatures other) {
// object.Equals boxes both bools and compares their values. Each flag is therefore a plain value
// comparison, and the first mismatch returns false.
if (!object.Equals(AllowMultipleSelections, other.AllowMultipleSelections)) {
return false;
}
if (!object.Equals(CanCreateDirectories, other.CanCreateDirectories)) {
return false;
}
if (!object.Equals(ShowHiddenFiles, other.ShowHiddenFiles)) {
return false;
}
if (!object.Equals(ResolvesSymlinks, other.ResolvesSymlinks)) {
return false;
}
if (!object.Equals(TreatPackagesAsDirectories, other.TreatPackagesAsDirectories)) {
return false;
}
return true;
}

public override string ToString() {
return $"OpenDialogFeatures{{AllowMultipleSelections: {AllowMultipleSelections}; CanCreateDirectories: {CanCreateDirectories}; ShowHiddenFiles: {ShowHiddenFiles}; ResolvesSymlinks: {ResolvesSymlinks}; TreatPackagesAsDirectories: {TreatPackagesAsDirectories}; }}";
}

public override int GetHashCode() {
int hash = typeof(OpenDialogFeatures).GetHashCode();
// bool.GetHashCode gives 1 for true and 0 for false, so the XOR only records whether an odd or
// even number of flags are set. For example, AllowMultipleSelections and ShowHiddenFiles both true
// gives 1 ^ 1 = 0, the same hash as all false. Equals still tells such instances apart.
hash ^= AllowMultipleSelections.GetHashCode();
hash ^= CanCreateDirectories.GetHashCode();
hash ^= ShowHiddenFiles.GetHashCode();
hash ^= ResolvesSymlinks.GetHashCode();
hash ^= TreatPackagesAsDirectories.GetHashCode();
return hash;
}

public string FullMessageName => "rpc.OpenDialogFeatures";
public static readonly OpenDialogFeatures DefaultInstance = new OpenDialogFeatures();
}
}
