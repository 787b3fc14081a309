/*
 * Builds, once per process, the protobuf file descriptor for the spell-checker RPC messages and
 * exposes it through a read-only static property. The static constructor decodes an embedded
 * serialized descriptor into bytes and passes them, with the descriptors of the files it depends
 * on, to the protobuf runtime. The runtime links each message in that descriptor to a generated
 * CLR type, its parser and its property names, so it can map between wire fields and C#
 * properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Spellcheck.Internal.Rpc {

/// <summary>
/// The static constructor runs before the first access to Descriptor, so callers always get a built
/// descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal static class SpellCheckerReflection {

  #region Descriptor
  /// <summary>File descriptor for spellcheck/spell_checker.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the field set by the static constructor; the getter never rebuilds it.
    get { return descriptor; }
  }
  /// <summary>
  /// Written once, in the static constructor; no other code here assigns it.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// If building the descriptor throws, type initialization fails and every later use of this class
  /// raises TypeInitializationException.
  /// </summary>
  static SpellCheckerReflection() {
    // string.Concat must rebuild the exact encoded text, since changing any chunk alters or
    // corrupts the decoded descriptor bytes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Ch5zcGVsbGNoZWNrL3NwZWxsX2NoZWNrZXIucHJvdG8SA3JwYxobZ29vZ2xl",
          "L3Byb3RvYnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBl",
          "cnMucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90byJ5CghMYW5ndWFnZRIV",
          "Cg1sYW5ndWFnZV9jb2RlGAEgASgJEhQKDGNvdW50cnlfY29kZRgCIAEoCTpA",
          "8uIaPGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5zcGVsbGNoZWNrLmludGVybmFs",
          "LlNwZWxsY2hlY2tMYW5ndWFnZSIwCg1MYW5ndWFnZXNMaXN0Eh8KCGxhbmd1",
          "YWdlGAEgAygLMg0ucnBjLkxhbmd1YWdlImoKG1NldFNwZWxsQ2hlY2tFbmFi",
          "bGVkUmVxdWVzdBIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJvZmlsZUlkEisK",
          "B2VuYWJsZWQYAiABKAsyGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlIk0K",
          "EkFkZExhbmd1YWdlUmVxdWVzdBIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJv",
          "ZmlsZUlkEhcKD2RpY3Rpb25hcnlfbmFtZRgCIAEoCSJQChVSZW1vdmVMYW5n",
          "dWFnZVJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBIX",
          "Cg9kaWN0aW9uYXJ5X25hbWUYAiABKAkyxgIKDFNwZWxsQ2hlY2tlchJGCgpT",
          "ZXRFbmFibGVkEiAucnBjLlNldFNwZWxsQ2hlY2tFbmFibGVkUmVxdWVzdBoW",
          "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJCCgtBZGRMYW5ndWFnZRIXLnJwYy5B",
          "ZGRMYW5ndWFnZVJlcXVlc3QaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVl",
          "EkQKDlJlbW92ZUxhbmd1YWdlEhoucnBjLlJlbW92ZUxhbmd1YWdlUmVxdWVz",
          "dBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRIuCgxHZXRMYW5ndWFnZXMSCi5Q",
          "cm9maWxlSWQaEi5ycGMuTGFuZ3VhZ2VzTGlzdBI0CgpHZXRFbmFibGVkEgou",
          "UHJvZmlsZUlkGhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZUKLAQotY29t",
          "LnRlYW1kZXYuanhicm93c2VyLnNwZWxsY2hlY2suaW50ZXJuYWwucnBjQhFT",
          "cGVsbENoZWNrZXJQcm90b6oCJURvdE5ldEJyb3dzZXIuU3BlbGxjaGVjay5J",
          "bnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoRU3BlbGxDaGVja2VyUHJvdG9i",
          "CGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnBy",
          "b3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
    // The dependency array lists the descriptors of the imported files: the Empty and wrapper
    // well-known types plus the identifiers descriptor. The type-info entries are matched to the
    // descriptor's messages by position, and each name array gives the C# property for each field
    // in field order, e.g. LanguageCode then CountryCode for Language. The null arguments mean no
    // oneofs, nested enums, extensions or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.Language), global::DotNetBrowser.Spellcheck.Internal.Rpc.Language.Parser, new[]{ "LanguageCode", "CountryCode" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.LanguagesList), global::DotNetBrowser.Spellcheck.Internal.Rpc.LanguagesList.Parser, new[]{ "Language" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.SetSpellCheckEnabledRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.SetSpellCheckEnabledRequest.Parser, new[]{ "ProfileId", "Enabled" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.AddLanguageRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.AddLanguageRequest.Parser, new[]{ "ProfileId", "DictionaryName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveLanguageRequest), global::DotNetBrowser.Spellcheck.Internal.Rpc.RemoveLanguageRequest.Parser, new[]{ "ProfileId", "DictionaryName" }, null, null, null, null)
        }));
  }
  #endregion
}
}
#endregion Designer generated code
