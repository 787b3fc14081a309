/*
 * Builds the protobuf file descriptor for the ResourceType enum once per process and exposes it
 * through Descriptor for reflection over that enum. The static constructor decodes base64
 * descriptor text into bytes, then passes them to FromGeneratedCode with the CLR enum type the
 * descriptor binds to. Reading Descriptor runs the static constructor first, so callers need no
 * setup call.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class ResourceTypeReflection {
    #region Descriptor
    /// <summary>File descriptor.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of the class, and the runtime makes that first run thread
    /// safe; if it throws, every later use of the class fails with TypeInitializationException.
    /// </summary>
    static ResourceTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChduZXQvcmVzb3VyY2VfdHlwZS5wcm90bxIHcnBjLm5ldCrFAwoMUmVzb3Vy",
            "Y2VUeXBlEh0KGVJFU09VUkNFX1RZUEVfVU5TUEVDSUZJRUQQABIOCgpNQUlO",
            "X0ZSQU1FEAESDQoJU1VCX0ZSQU1FEAISDgoKU1RZTEVTSEVFVBADEgoKBlND",
            "UklQVBAEEgkKBUlNQUdFEAUSEQoNRk9OVF9SRVNPVVJDRRAGEhAKDFNVQl9S",
            "RVNPVVJDRRAHEgoKBk9CSkVDVBAIEgkKBU1FRElBEAkSCgoGV09SS0VSEAoS",
            "EQoNU0hBUkVEX1dPUktFUhALEgwKCFBSRUZFVENIEAwSCwoHRkFWSUNPThAN",
            "EgcKA1hIUhAOEggKBFBJTkcQDxISCg5TRVJWSUNFX1dPUktFUhAQEg4KCkNT",
            "UF9SRVBPUlQQERITCg9QTFVHSU5fUkVTT1VSQ0UQEhIWChJQUkVMT0FEX01B",
            "SU5fRlJBTUUQExIVChFQUkVMT0FEX1NVQl9GUkFNRRAUEggKBEpTT04QFRpV",
            "iuMaJmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuUmVzb3VyY2VUeXBlkuMa",
            "J0RvdE5ldEJyb3dzZXIuTmV0LkhhbmRsZXJzLlJlc291cmNlVHlwZUJ9CiZj",
            "b20udGVhbWRldi5qeGJyb3dzZXIubmV0LmludGVybmFsLnJwY0IRUmVzb3Vy",
            "Y2VUeXBlUHJvdG+qAh5Eb3ROZXRCcm93c2VyLk5ldC5JbnRlcm5hbC5ScGOS",
            "AwkIAsI+BBADGACS5BoRUmVzb3VyY2VUeXBlUHJvdG9iCGVkaXRpb25zcOkH",
            "eiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0",
            "aW9ucy5wcm90bw=="));
      // The empty dependency array means no other file descriptor is resolved; the enum array
      // binds ResourceType, and the two nulls mean the file has no extensions and no message
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(global::DotNetBrowser.Net.Internal.Rpc.ResourceType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
