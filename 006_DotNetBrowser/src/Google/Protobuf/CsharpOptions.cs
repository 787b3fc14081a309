/*
 * Registers the C# code-generation option messages with the protobuf reflection system. A static
 * constructor base64-decodes an embedded serialized descriptor and builds a FileDescriptor from
 * it, with descriptor.proto as its dependency. It binds that descriptor to the CSharpServiceType
 * enum, four option message types and four extensions. CsharpOptionsExtensions exposes one
 * extension each on FileOptions, FieldOptions, ServiceOptions and MethodOptions, and each carries
 * a nested options message. That constructor reads all four extension fields, so
 * CsharpOptionsExtensions is initialized before the descriptor is built.
 */
#pragma warning disable 0612, 1591, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Protobuf {

  /// <summary>Holder for reflection information generated from protobuf/csharp_options.proto</summary>
  internal static partial class CsharpOptionsReflection {

    #region Descriptor
    /// <summary>File descriptor for protobuf/csharp_options.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the value returned is always
      // the one built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CsharpOptionsReflection() {
      // The pieces are concatenated and decoded as one base64 string; the split only keeps source
      // lines short and does not affect the bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1wcm90b2J1Zi9jc2hhcnBfb3B0aW9ucy5wcm90bxIPZ29vZ2xlLnByb3Rv",
            "YnVmGiBnb29nbGUvcHJvdG9idWYvZGVzY3JpcHRvci5wcm90byKnBAoRQ1No",
            "YXJwRmlsZU9wdGlvbnMSEQoJbmFtZXNwYWNlGAEgASgJEhoKEnVtYnJlbGxh",
            "X2NsYXNzbmFtZRgCIAEoCRIcCg5wdWJsaWNfY2xhc3NlcxgDIAEoCDoEdHJ1",
            "ZRIWCg5tdWx0aXBsZV9maWxlcxgEIAEoCBIUCgxuZXN0X2NsYXNzZXMYBSAB",
            "KAgSFgoOY29kZV9jb250cmFjdHMYBiABKAgSJAocZXhwYW5kX25hbWVzcGFj",
            "ZV9kaXJlY3RvcmllcxgHIAEoCBIcCg5jbHNfY29tcGxpYW5jZRgIIAEoCDoE",
            "dHJ1ZRIfChBhZGRfc2VyaWFsaXphYmxlGAkgASgIOgVmYWxzZRIjChVnZW5l",
            "cmF0ZV9wcml2YXRlX2N0b3IYCiABKAg6BHRydWUSHAoOZmlsZV9leHRlbnNp",
            "b24Y3QEgASgJOgMuY3MSGwoSdW1icmVsbGFfbmFtZXNwYWNlGN4BIAEoCRIc",
            "ChBvdXRwdXRfZGlyZWN0b3J5GN8BIAEoCToBLhImChZpZ25vcmVfZ29vZ2xl",
            "X3Byb3RvYnVmGOABIAEoCDoFZmFsc2USSQoWc2VydmljZV9nZW5lcmF0b3Jf",
            "dHlwZRjhASABKA4yIi5nb29nbGUucHJvdG9idWYuQ1NoYXJwU2VydmljZVR5",
            "cGU6BE5PTkUSKQoZZ2VuZXJhdGVkX2NvZGVfYXR0cmlidXRlcxjiASABKAg6",
            "BWZhbHNlIisKEkNTaGFycEZpZWxkT3B0aW9ucxIVCg1wcm9wZXJ0eV9uYW1l",
            "GAEgASgJIiwKFENTaGFycFNlcnZpY2VPcHRpb25zEhQKDGludGVyZmFjZV9p",
            "ZBgBIAEoCSIqChNDU2hhcnBNZXRob2RPcHRpb25zEhMKC2Rpc3BhdGNoX2lk",
            "GAEgASgFKksKEUNTaGFycFNlcnZpY2VUeXBlEggKBE5PTkUQABILCgdHRU5F",
            "UklDEAESDQoJSU5URVJGQUNFEAISEAoMSVJQQ0RJU1BBVENIEAM6XgoTY3No",
            "YXJwX2ZpbGVfb3B0aW9ucxIcLmdvb2dsZS5wcm90b2J1Zi5GaWxlT3B0aW9u",
            "cxjoByABKAsyIi5nb29nbGUucHJvdG9idWYuQ1NoYXJwRmlsZU9wdGlvbnM6",
            "YQoUY3NoYXJwX2ZpZWxkX29wdGlvbnMSHS5nb29nbGUucHJvdG9idWYuRmll",
            "bGRPcHRpb25zGOgHIAEoCzIjLmdvb2dsZS5wcm90b2J1Zi5DU2hhcnBGaWVs",
            "ZE9wdGlvbnM6ZwoWY3NoYXJwX3NlcnZpY2Vfb3B0aW9ucxIfLmdvb2dsZS5w",
            "cm90b2J1Zi5TZXJ2aWNlT3B0aW9ucxjoByABKAsyJS5nb29nbGUucHJvdG9i",
            "dWYuQ1NoYXJwU2VydmljZU9wdGlvbnM6ZAoVY3NoYXJwX21ldGhvZF9vcHRp",
            "b25zEh4uZ29vZ2xlLnByb3RvYnVmLk1ldGhvZE9wdGlvbnMY6AcgASgLMiQu",
            "Z29vZ2xlLnByb3RvYnVmLkNTaGFycE1ldGhvZE9wdGlvbnM="));
      // The property name arrays must follow each message's field order, and the message list must
      // follow the message order in the descriptor, or reflection binds the wrong members. The
      // four trailing nulls per message mean no oneofs, nested enums, nested extensions or nested
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.Reflection.DescriptorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Google.Protobuf.CSharpServiceType), }, new pb::Extension[] { global::Google.Protobuf.CsharpOptionsExtensions.CsharpFileOptions, global::Google.Protobuf.CsharpOptionsExtensions.CsharpFieldOptions, global::Google.Protobuf.CsharpOptionsExtensions.CsharpServiceOptions, global::Google.Protobuf.CsharpOptionsExtensions.CsharpMethodOptions }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.CSharpFileOptions), global::Google.Protobuf.CSharpFileOptions.Parser, new[]{ "Namespace", "UmbrellaClassname", "PublicClasses", "MultipleFiles", "NestClasses", "CodeContracts", "ExpandNamespaceDirectories", "ClsCompliance", "AddSerializable", "GeneratePrivateCtor", "FileExtension", "UmbrellaNamespace", "OutputDirectory", "IgnoreGoogleProtobuf", "ServiceGeneratorType", "GeneratedCodeAttributes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.CSharpFieldOptions), global::Google.Protobuf.CSharpFieldOptions.Parser, new[]{ "PropertyName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.CSharpServiceOptions), global::Google.Protobuf.CSharpServiceOptions.Parser, new[]{ "InterfaceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Google.Protobuf.CSharpMethodOptions), global::Google.Protobuf.CSharpMethodOptions.Parser, new[]{ "DispatchId" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Extensions
  /// <summary>Container for extensions for other messages declared in the csharp_options.proto file.</summary>
  internal static partial class CsharpOptionsExtensions {
    /// <summary>
    /// The extension's field number is 1000. Its codec tag 8002 is (1000 &lt;&lt; 3) | 2, the
    /// length-delimited wire type used for embedded messages, and CSharpFileOptions.Parser reads
    /// the nested message.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FileOptions, global::Google.Protobuf.CSharpFileOptions> CsharpFileOptions =
      new pb::Extension<global::Google.Protobuf.Reflection.FileOptions, global::Google.Protobuf.CSharpFileOptions>(1000, pb::FieldCodec.ForMessage(8002, global::Google.Protobuf.CSharpFileOptions.Parser));
    /// <summary>
    /// Uses the same number 1000 and tag 8002 as the file extension without clashing, because it
    /// extends FieldOptions rather than FileOptions.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, global::Google.Protobuf.CSharpFieldOptions> CsharpFieldOptions =
      new pb::Extension<global::Google.Protobuf.Reflection.FieldOptions, global::Google.Protobuf.CSharpFieldOptions>(1000, pb::FieldCodec.ForMessage(8002, global::Google.Protobuf.CSharpFieldOptions.Parser));
    /// <summary>
    /// Number 1000 again, this time on ServiceOptions; the embedded CSharpServiceOptions is parsed
    /// from the length-delimited tag 8002.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.ServiceOptions, global::Google.Protobuf.CSharpServiceOptions> CsharpServiceOptions =
      new pb::Extension<global::Google.Protobuf.Reflection.ServiceOptions, global::Google.Protobuf.CSharpServiceOptions>(1000, pb::FieldCodec.ForMessage(8002, global::Google.Protobuf.CSharpServiceOptions.Parser));
    /// <summary>
    /// Last of the four number-1000 extensions; it attaches CSharpMethodOptions to MethodOptions
    /// with the same length-delimited tag.
    /// </summary>
    public static readonly pb::Extension<global::Google.Protobuf.Reflection.MethodOptions, global::Google.Protobuf.CSharpMethodOptions> CsharpMethodOptions =
      new pb::Extension<global::Google.Protobuf.Reflection.MethodOptions, global::Google.Protobuf.CSharpMethodOptions>(1000, pb::FieldCodec.ForMessage(8002, global::Google.Protobuf.CSharpMethodOptions.Parser));
  }
  #endregion

}

#endregion Designer generated code
