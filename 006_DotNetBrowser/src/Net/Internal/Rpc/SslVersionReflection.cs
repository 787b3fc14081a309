/*
 * Holds the reflection descriptor for the SslVersion enum, built the first time the class is
 * touched and then shared by every caller through Descriptor. Its static constructor decodes the
 * base64 text, then builds a FileDescriptor that binds the described enum to the SslVersion CLR
 * type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class SslVersionReflection {
    #region Descriptor
    /// <summary>File descriptor.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which runs before any member access, so the getter does
    /// not see it unassigned.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SslVersionReflection() {
      // The pieces are joined before decoding, so only the whole text has to be valid base64;
      // invalid input throws FormatException here and leaves the class unusable for the rest of
      // the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVuZXQvc3NsX3ZlcnNpb24ucHJvdG8SB3JwYy5uZXQq9QIKClNzbFZlcnNp",
            "b24SGwoXU1NMX1ZFUlNJT05fVU5TUEVDSUZJRUQQABIXChNTU0xfVkVSU0lP",
            "Tl9VTktOT1dOEAESHgoQU1NMX1ZFUlNJT05fU1NMMhACGgia4xoEU3NsMhIe",
            "ChBTU0xfVkVSU0lPTl9TU0wzEAMaCJrjGgRTc2wzEh4KEFNTTF9WRVJTSU9O",
            "X1RMUzEQBBoImuMaBFRsczESIQoSU1NMX1ZFUlNJT05fVExTMV8xEAUaCZrj",
            "GgVUbHMxMRIhChJTU0xfVkVSU0lPTl9UTFMxXzIQBhoJmuMaBVRsczEyEiEK",
            "ElNTTF9WRVJTSU9OX1RMUzFfMxAHGgma4xoFVGxzMTMSHgoQU1NMX1ZFUlNJ",
            "T05fUVVJQxAIGgia4xoEUXVpYxpIiuMaJGNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5uZXQuU3NsVmVyc2lvbpLjGhxEb3ROZXRCcm93c2VyLk5ldC5Tc2xWZXJz",
            "aW9uQnkKJmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuaW50ZXJuYWwucnBj",
            "Qg9Tc2xWZXJzaW9uUHJvdG+qAh5Eb3ROZXRCcm93c2VyLk5ldC5JbnRlcm5h",
            "bC5ScGOSAwkIAsI+BBADGACS5BoPU3NsVmVyc2lvblByb3RvYghlZGl0aW9u",
            "c3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBj",
            "L29wdGlvbnMucHJvdG8="));
      // No dependencies are passed, and the single enum entry ties SslVersion to the descriptor;
      // the nulls mean no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(global::DotNetBrowser.Net.Internal.Rpc.SslVersion), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
