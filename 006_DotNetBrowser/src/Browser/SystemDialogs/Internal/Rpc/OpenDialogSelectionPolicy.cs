/*
 * Which entries an open dialog may select: files, directories or both. Each is sent as the integer
 * shown, and 0, files only, is the default.
 */
using ProtoBuf;
namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc {
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
[global::ProtoBuf.ProtoContractAttribute()]
internal enum OpenDialogSelectionPolicy {
[global::ProtoBuf.ProtoEnumAttribute(Name = "OPEN_FILES_ONLY")]
OpenFilesOnly = 0,
[global::ProtoBuf.ProtoEnumAttribute(Name = "OPEN_DIRECTORIES_ONLY")]
OpenDirectoriesOnly = 1,
[global::ProtoBuf.ProtoEnumAttribute(Name = "OPEN_FILES_AND_DIRECTORIES")]
OpenFilesAndDirectories = 2
}
}
