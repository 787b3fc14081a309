/*
 * Builds the protobuf file descriptor for engine/proprietary_feature.proto once, in a static
 * constructor. It decodes embedded Base64 bytes, parses them with FromGeneratedCode, and binds the
 * result to the ProprietaryFeature CLR enum. The static Descriptor property returns that single
 * shared instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/proprietary_feature.proto</summary>
  internal static class ProprietaryFeatureReflection {
    #region Descriptor
    /// <summary>File descriptor for engine/proprietary_feature.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance built by the static constructor. That constructor has already run by
      // the time this getter executes, so there is no lazy check here.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime guarantees this runs once and before first use. That is why the getter needs no
    /// locking.
    /// </summary>
    static ProprietaryFeatureReflection() {
      // The chunks are concatenated first and then decoded in one step. A bad chunk throws
      // FormatException, which surfaces as TypeInitializationException on later access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBlbmdpbmUvcHJvcHJpZXRhcnlfZmVhdHVyZS5wcm90bxIKcnBjLmVuZ2lu",
            "ZSryAQoSUHJvcHJpZXRhcnlGZWF0dXJlEiMKH1BST1BSSUVUQVJZX0ZFQVRV",
            "UkVfVU5TUEVDSUZJRUQQABIJCgVIXzI2NBABEgcKA1ZDMRACEgkKBU1QRUcy",
            "EAQSCQoFTVBFRzQQCBIICgRIRVZDEBASEAoMRE9MQllfVklTSU9OECASBwoD",
            "QUFDEEASDQoIV0lERVZJTkUQgAESCAoDQUMzEIACEgkKBEVBQzMQgAQSCwoG",
            "QU1SX05CEIAIEgsKBkFNUl9XQhCAEBILCgZHU01fTVMQgCASCQoEQUxBQxCA",
            "QBISCgxNUEVHX0hfQVVESU8QgIABQoMBCiJjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIuaW50ZXJuYWwucnBjQhdQcm9wcmlldGFyeUZlYXR1cmVQcm90b6oCIURv",
            "dE5ldEJyb3dzZXIuRW5naW5lLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLk",
            "GhJQcm9wcmlldGFyeUZlYXR1cmViCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
            "dG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // No dependency descriptors are passed, so nothing else must initialize first.
      // ProprietaryFeature is the one enum type bound, and message types are null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Engine.Internal.Rpc.ProprietaryFeature), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
