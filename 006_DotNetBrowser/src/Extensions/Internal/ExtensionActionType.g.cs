#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Extensions.Internal {

  /// <summary>Holder for reflection information generated from extension/extension_action_type.proto</summary>
  internal static class ExtensionActionTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for extension/extension_action_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ExtensionActionTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVleHRlbnNpb24vZXh0ZW5zaW9uX2FjdGlvbl90eXBlLnByb3RvEgNycGMq",
            "yQEKE0V4dGVuc2lvbkFjdGlvblR5cGUSJQohRVhURU5TSU9OX0FDVElPTl9U",
            "WVBFX1VOU1BFQ0lGSUVEEAASCAoEUEFHRRABEgsKB0JST1dTRVIQAhIKCgZB",
            "Q1RJT04QAxpoiuMaNGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5leHRlbnNpb25z",
            "LkV4dGVuc2lvbkFjdGlvblR5cGWS4xosRG90TmV0QnJvd3Nlci5FeHRlbnNp",
            "b25zLkV4dGVuc2lvbkFjdGlvblR5cGVClQEKLWNvbS50ZWFtZGV2Lmp4YnJv",
            "d3Nlci5leHRlbnNpb25zLmludGVybmFsLnJwY0IYRXh0ZW5zaW9uQWN0aW9u",
            "VHlwZVByb3RvqgIhRG90TmV0QnJvd3Nlci5FeHRlbnNpb25zLkludGVybmFs",
            "kgMJCALCPgQQAxgAkuQaGEV4dGVuc2lvbkFjdGlvblR5cGVQcm90b2IIZWRp",
            "dGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96",
            "EXJwYy9vcHRpb25zLnByb3Rv"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Extensions.Internal.ExtensionActionType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
