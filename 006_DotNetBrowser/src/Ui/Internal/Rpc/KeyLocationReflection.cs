/*
 * Builds the protobuf file descriptor for the key-location schema once and exposes it through
 * Descriptor, so Protobuf reflection can resolve the KeyLocation enum. The static constructor
 * decodes the embedded serialized descriptor and registers it before the property can be read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/key_location.proto</summary>
  internal static class KeyLocationReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before Descriptor is first read, so the field is never seen
    /// unset; a decode failure surfaces as a type initialization exception on every later access.
    /// </summary>
    static KeyLocationReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV1aS9rZXlfbG9jYXRpb24ucHJvdG8SA3JwYyqMAQoLS2V5TG9jYXRpb24S",
            "HAoYS0VZX0xPQ0FUSU9OX1VOU1BFQ0lGSUVEEAASDAoIU1RBTkRBUkQQARIS",
            "Cg5OVU1FUklDX0tFWVBBRBACEggKBExFRlQQAxIJCgVSSUdIVBAEGiiK4xok",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLnVpLktleUxvY2F0aW9uQnkKJWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCEEtleUxvY2F0aW9u",
            "UHJvdG+qAh1Eb3ROZXRCcm93c2VyLlVpLkludGVybmFsLlJwY5IDCQgCwj4E",
            "EAMYAJLkGhBLZXlMb2NhdGlvblByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xl",
            "L3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJv",
            "dG8="));
      // The empty array means no other descriptor has to load first, and the type info names
      // KeyLocation as the only generated enum, with null for extensions and message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.KeyLocation), }, null, null));
    }
    #endregion
  }

}

#endregion Designer generated code
