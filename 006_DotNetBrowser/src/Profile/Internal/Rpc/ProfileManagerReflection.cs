/*
 * Builds the Protocol Buffers file descriptor for the profile manager messages once per process
 * and exposes it through a static property. The static constructor decodes an embedded Base64
 * descriptor. It links that descriptor to the Empty and identifiers descriptors it depends on. It
 * also binds the ProfileList and ProfileOptions classes to their parsers and property names, so
 * reflection-based protobuf code can resolve them.
 */
using System;
using proto = Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Profile.Internal.Rpc {
  #region Reflection
  internal static class ProfileManagerReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime completes before the Descriptor
    /// getter is first read, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for profile/profile_manager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ProfileManagerReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1wcm9maWxlL3Byb2ZpbGVfbWFuYWdlci5wcm90bxIDcnBjGhtnb29nbGUv",
            "cHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90byIq",
            "CgtQcm9maWxlTGlzdBIbCgdwcm9maWxlGAEgAygLMgouUHJvZmlsZUlkIjEK",
            "DlByb2ZpbGVPcHRpb25zEhEKCWluY29nbml0bxgBIAEoCBIMCgRuYW1lGAIg",
            "ASgJMukBCg5Qcm9maWxlTWFuYWdlchI3CgtHZXRQcm9maWxlcxIWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRoQLnJwYy5Qcm9maWxlTGlzdBI3ChFHZXREZWZh",
            "dWx0UHJvZmlsZRIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoKLlByb2ZpbGVJ",
            "ZBIwCg1DcmVhdGVQcm9maWxlEhMucnBjLlByb2ZpbGVPcHRpb25zGgouUHJv",
            "ZmlsZUlkEjMKDURlbGV0ZVByb2ZpbGUSCi5Qcm9maWxlSWQaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHlCiQEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5wcm9m",
            "aWxlLmludGVybmFsLnJwY0ITUHJvZmlsZU1hbmFnZXJQcm90b6oCIkRvdE5l",
            "dEJyb3dzZXIuUHJvZmlsZS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoT",
            "UHJvZmlsZU1hbmFnZXJQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90",
            "b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The dependency descriptors must be built before this one, and each property-name array
      // must match its message's generated properties in field order: Profile for ProfileList,
      // then Incognito and Name for ProfileOptions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.ProfileList), global::DotNetBrowser.Profile.Internal.Rpc.ProfileList.Parser, new[]{ "Profile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.ProfileOptions), global::DotNetBrowser.Profile.Internal.Rpc.ProfileOptions.Parser, new[]{ "Incognito", "Name" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion
