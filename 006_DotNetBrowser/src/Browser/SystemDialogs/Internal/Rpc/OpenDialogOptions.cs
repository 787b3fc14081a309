/*
 * Request for an open-file dialog sent over IPC. It carries the target browser, four display
 * strings, an ordered list of Filter messages, a selection policy and a nested OpenDialogFeatures
 * block. Equals walks every field in declaration order, stops at the first difference, and
 * delegates to Filter and OpenDialogFeatures for their parts. GetHashCode combines the same fields
 * but takes only the count of filters, which keeps it consistent with Equals.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Linq;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class OpenDialogOptions : global::ProtoBuf.IExtensible, IRpcMessage {

/// <summary>
/// Null until set. The string fields below start as "" instead, so on a new instance only BrowserId
/// and Features can be null.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(1, Name="browser_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId {get;set;}

[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string Title {get;set;} = "";

[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="button_label", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string ButtonLabel {get;set;} = "";

/// <summary>
/// As with the other string fields, an empty value is left off the wire and an absent one reads
/// back as "", so "" and unset mean the same here.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="default_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string DefaultPath {get;set;} = "";

[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="message", DataFormat = global::ProtoBuf.DataFormat.Default)]
[global::System.ComponentModel.DefaultValueAttribute("")]
internal string Message {get;set;} = "";

/// <summary>
/// Get-only and created empty, so deserialization and callers append to it. The order of entries is
/// part of equality.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(6, Name="filters", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal List<Filter> Filters {get;} = new List<Filter>();

/// <summary>
/// No DataFormat is given, so the enum is written as its integer value. When never set it is 0,
/// which is OpenFilesOnly.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(7, Name="selection_policy")]
internal OpenDialogSelectionPolicy SelectionPolicy {get;set;}

/// <summary>
/// Null until assigned. Two options with null features are equal, while a null block and an
/// all-false instance are not.
/// </summary>
[global::ProtoBuf.ProtoMemberAttribute(8, Name="features", DataFormat = global::ProtoBuf.DataFormat.Default)]
internal OpenDialogFeatures Features {get;set;}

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
return Equals((OpenDialogOptions) obj);
}
}

private bool Equals(OpenDialogOptions other) {
if (!object.Equals(BrowserId, other.BrowserId)) {
return false;
}
if (!object.Equals(Title, other.Title)) {
return false;
}
if (!object.Equals(ButtonLabel, other.ButtonLabel)) {
return false;
}
if (!object.Equals(DefaultPath, other.DefaultPath)) {
return false;
}
if (!object.Equals(Message, other.Message)) {
return false;
}
if (!Filters.SequenceEqual(other.Filters)) {
return false;
}
if (!object.Equals(SelectionPolicy, other.SelectionPolicy)) {
return false;
}
if (!object.Equals(Features, other.Features)) {
return false;
}
return true;
}

public override string ToString() {
return $"OpenDialogOptions{{BrowserId: {BrowserId}; Title: {Title}; ButtonLabel: {ButtonLabel}; DefaultPath: {DefaultPath}; Message: {Message}; Filters: {string.Join(", ", Filters)}; SelectionPolicy: {SelectionPolicy}; Features: {Features}; }}";
}

public override int GetHashCode() {
int hash = typeof(OpenDialogOptions).GetHashCode();
if (BrowserId != null) {
	hash ^= BrowserId.GetHashCode();
}
if (Title != null) {
	// Equal strings cancel out: Title "a" and ButtonLabel "a" give hash ^ h ^ h, which leaves the
	// hash as if neither had contributed.
	hash ^= Title.GetHashCode();
}
if (ButtonLabel != null) {
	hash ^= ButtonLabel.GetHashCode();
}
if (DefaultPath != null) {
	hash ^= DefaultPath.GetHashCode();
}
if (Message != null) {
	hash ^= Message.GetHashCode();
}
if (Filters != null) {
	hash ^= Filters.Count.GetHashCode();
}
// SelectionPolicy is an enum value and can never be null, so it is hashed without a check.
hash ^= SelectionPolicy.GetHashCode();
if (Features != null) {
	hash ^= Features.GetHashCode();
}
return hash;
}

public string FullMessageName => "rpc.OpenDialogOptions";
public static readonly OpenDialogOptions DefaultInstance = new OpenDialogOptions();
}
}
