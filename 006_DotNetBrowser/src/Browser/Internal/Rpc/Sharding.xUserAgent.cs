/*
 * Builds the protobuf file descriptor for user agent metadata from embedded base64 bytes and ties
 * it to two generated message classes, UserAgentBrandVersion and UserAgentMetadata. The static
 * constructor decodes and parses the bytes once, before first access, and the Descriptor getter
 * returns that cached instance. Each message class's parser is supplied so the protobuf reflection
 * layer can create and read those messages.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  /// <summary>Holder for reflection information generated from browser/user_agent_metadata.proto</summary>
  internal static class UserAgentMetadataReflection {
    #region Descriptor
    /// <summary>File descriptor for browser/user_agent_metadata.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and not reassigned anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static UserAgentMetadataReflection() {
      // string.Concat joins the pieces before decoding, so where the literals are split carries no
      // meaning. Changing any single character, however, makes the bytes fail to decode or parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFicm93c2VyL3VzZXJfYWdlbnRfbWV0YWRhdGEucHJvdG8SA3JwYyJlChVV",
            "c2VyQWdlbnRCcmFuZFZlcnNpb24SDQoFYnJhbmQYASABKAkSDwoHdmVyc2lv",
            "bhgCIAEoCTos8uIaKGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuVXNlckFn",
            "ZW50QnJhbmQi4gIKEVVzZXJBZ2VudE1ldGFkYXRhEjYKEmJyYW5kX3ZlcnNp",
            "b25fbGlzdBgBIAMoCzIaLnJwYy5Vc2VyQWdlbnRCcmFuZFZlcnNpb24SOwoX",
            "YnJhbmRfZnVsbF92ZXJzaW9uX2xpc3QYAiADKAsyGi5ycGMuVXNlckFnZW50",
            "QnJhbmRWZXJzaW9uEhQKDGZ1bGxfdmVyc2lvbhgDIAEoCRIQCghwbGF0Zm9y",
            "bRgEIAEoCRIYChBwbGF0Zm9ybV92ZXJzaW9uGAUgASgJEhQKDGFyY2hpdGVj",
            "dHVyZRgGIAEoCRINCgVtb2RlbBgHIAEoCRIOCgZtb2JpbGUYCCABKAgSDwoH",
            "Yml0bmVzcxgJIAEoCRINCgV3b3c2NBgKIAEoCBIUCgxmb3JtX2ZhY3RvcnMY",
            "CyADKAk6K/LiGidjb20udGVhbWRldi5qeGJyb3dzZXIubmV0LlVzZXJBZ2Vu",
            "dERhdGFCjwEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmludGVy",
            "bmFsLnJwY0IWVXNlckFnZW50TWV0YWRhdGFQcm90b6oCIkRvdE5ldEJyb3dz",
            "ZXIuQnJvd3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoWVXNlckFn",
            "ZW50TWV0YWRhdGFQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1",
            "Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Each nested GeneratedClrTypeInfo pairs a message type with its parser and property names,
      // and the names must follow the field order in the descriptor. The first message therefore
      // maps its two fields to Brand and Version in turn. The enum and extension slots are null
      // because only message types are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion), global::DotNetBrowser.Browser.Internal.Rpc.UserAgentBrandVersion.Parser, new[]{ "Brand", "Version" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata), global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata.Parser, new[]{ "BrandVersionList", "BrandFullVersionList", "FullVersion", "Platform", "PlatformVersion", "Architecture", "Model", "Mobile", "Bitness", "Wow64", "FormFactors" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
