/*
 * Builds the protobuf file descriptor for the spell-checking result message and exposes it for
 * reflection over that message. The static constructor decodes an embedded serialized descriptor
 * from Base64. It then registers the descriptor with the generated CLR type for
 * SpellCheckingResult, that type's parser and its two property names. Descriptor returns the
 * instance built there.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.SpellCheck.Internal.Rpc {

  /// <summary>Holder for reflection information generated from spellcheck/spell_checking_result.proto</summary>
  internal static class SpellCheckingResultReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once, by the static constructor. The runtime runs that constructor before the first
    /// access to Descriptor, so readers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static SpellCheckingResultReflection() {
      // The concatenated chunks form one Base64 string. A malformed chunk makes FromBase64String
      // throw, which fails initialization of the whole type.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZzcGVsbGNoZWNrL3NwZWxsX2NoZWNraW5nX3Jlc3VsdC5wcm90bxIDcnBj",
            "InEKE1NwZWxsQ2hlY2tpbmdSZXN1bHQSEAoIbG9jYXRpb24YASABKA0SDgoG",
            "bGVuZ3RoGAIgASgNOjjy4ho0Y29tLnRlYW1kZXYuanhicm93c2VyLnNwZWxs",
            "Y2hlY2suU3BlbGxDaGVja2luZ1Jlc3VsdEKZAQotY29tLnRlYW1kZXYuanhi",
            "cm93c2VyLnNwZWxsY2hlY2suaW50ZXJuYWwucnBjQhhTcGVsbENoZWNraW5n",
            "UmVzdWx0UHJvdG+qAiVEb3ROZXRCcm93c2VyLlNwZWxsQ2hlY2suSW50ZXJu",
            "YWwuUnBjkgMJCALCPgQQAxgAkuQaGFNwZWxsQ2hlY2tpbmdSZXN1bHRQcm90",
            "b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMu",
            "cHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The empty array registers no dependency descriptors. The names list ties the message's
      // fields, in order, to the Location and Length properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.SpellCheck.Internal.Rpc.SpellCheckingResult), global::DotNetBrowser.SpellCheck.Internal.Rpc.SpellCheckingResult.Parser, new[]{ "Location", "Length" }, null, null, null, null)
          }));
    }

    #endregion

  }
}
#endregion Designer generated code
