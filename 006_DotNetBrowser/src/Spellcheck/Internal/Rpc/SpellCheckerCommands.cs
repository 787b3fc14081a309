/*
 * Turns spell checking on or off, manages its languages for each profile, and declares the
 * SanitationErrorReason enum. Setters resolve to Empty, except AddLanguage, which returns a
 * BoolValue. GetLanguages and GetEnabled take only a ProfileId.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Spellcheck.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISpellCheckerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetEnabled(global::DotNetBrowser.Spellcheck.Internal.Rpc.SetSpellCheckEnabledRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> AddLanguage(global::DotNetBrowser.Spellcheck.Internal.Rpc.AddLanguageRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemoveLanguage(global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveLanguageRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Spellcheck.Internal.Rpc.LanguagesList> GetLanguages(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> GetEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

  /// <summary>
  /// Zero is the unspecified value because proto3 reads an unset enum field as 0, so a message with
  /// no reason set shows SanitationErrorUnspecified rather than Duplicate. OriginalName keeps the
  /// proto spelling, so Duplicate maps to DUPLICATE.
  /// </summary>
  internal enum SanitationErrorReason {
    [global::Google.Protobuf.Reflection.OriginalName("SANITATION_ERROR_UNSPECIFIED")] SanitationErrorUnspecified = 0,
    [global::Google.Protobuf.Reflection.OriginalName("DUPLICATE")] Duplicate = 1,
    [global::Google.Protobuf.Reflection.OriginalName("INVALID")] Invalid = 2,
    [global::Google.Protobuf.Reflection.OriginalName("MISSING")] Missing = 3,
  }
}
