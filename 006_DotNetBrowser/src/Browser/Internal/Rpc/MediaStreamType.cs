/*
 * Gives the protobuf media stream kinds a C# enum, and OriginalName ties each member to its
 * upper-case protobuf name.
 */
namespace DotNetBrowser.Browser.Internal.Rpc;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Protobuf grammar types are mapped 1:1")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1001:Naming Styles", Justification = "Protobuf grammar types are mapped 1:1")]
internal enum MediaStreamType {
  /// <summary>
  /// Because Audio is zero, an unset field of this type decodes as Audio.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalName("AUDIO")] Audio = 0,
  [global::Google.Protobuf.Reflection.OriginalName("VIDEO")] Video = 1,
}
