/*
 * Builds the protobuf file descriptor for the ContextMenuItemType enum once and exposes it through
 * a read-only static property. The static constructor decodes the embedded base64 data, hands it
 * to the protobuf runtime with no dependency descriptors, and stores the result in the private
 * field the property returns.
 */
#pragma warning disable 1591, 0612, 3021


#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Menu.Internal {

  /// <summary>Holder for reflection information generated from menu/context_menu_type.proto</summary>
  internal static class ContextMenuTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for menu/context_menu_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access here runs the static constructor first, so callers never see the field
      // unassigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ContextMenuTypeReflection() {
      // Invalid base64 in the joined chunks makes FromBase64String throw, which fails the type
      // initializer and makes every later access throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxtZW51L2NvbnRleHRfbWVudV90eXBlLnByb3RvEhBycGMuY29udGV4dF9t",
            "ZW51Kt0BChNDb250ZXh0TWVudUl0ZW1UeXBlEiYKIkNPTlRFWFRfTUVOVV9J",
            "VEVNX1RZUEVfVU5TUEVDSUZJRUQQABIICgRJVEVNEAESEgoOQ0hFQ0tBQkxF",
            "X0lURU0QAhIMCghTVUJfTUVOVRADEg0KCVNFUEFSQVRPUhAEGmOK4xouY29t",
            "LnRlYW1kZXYuanhicm93c2VyLm1lbnUuQ29udGV4dE1lbnVJdGVtVHlwZZLj",
            "Gi1Eb3ROZXRCcm93c2VyLkNvbnRleHRNZW51LkNvbnRleHRNZW51SXRlbVR5",
            "cGVCiQEKJ2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5tZW51LmludGVybmFsLnJw",
            "Y0IYQ29udGV4dE1lbnVJdGVtVHlwZVByb3RvqgIbRG90TmV0QnJvd3Nlci5N",
            "ZW51LkludGVybmFskgMJCALCPgQQAxgAkuQaGENvbnRleHRNZW51SXRlbVR5",
            "cGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVh",
            "dHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The generated type info binds exactly one CLR enum type to the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Menu.Internal.ContextMenuItemType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code  
