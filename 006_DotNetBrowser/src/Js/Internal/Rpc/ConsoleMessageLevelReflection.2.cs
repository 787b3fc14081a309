/*
 * Builds, once, the protobuf file descriptor for the ConsoleMessageLevel enum and exposes it
 * through the read-only Descriptor property. The static constructor turns the embedded base64 text
 * into descriptor bytes and hands them to the protobuf runtime, together with the CLR enum type
 * that the descriptor maps to. The descriptor imports no other file descriptors, so no other
 * reflection class has to be initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using System;
using Google.Protobuf;
using pb = Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Js.Internal.Rpc {
  internal static class ConsoleMessageLevelReflection {
    #region Descriptor
    /// <summary>
    /// Set only in the static constructor, which the runtime runs before any member of the class is
    /// read, so Descriptor never returns an unset value.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ConsoleMessageLevelReflection() {
      // Decoding runs during type initialization, so a bad string would throw there, and later
      // uses of the class would raise a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("Ch5qcy9jb25zb2xlX21lc3NhZ2VfbGV2ZWwucHJvdG8SA3JwYyqGAgoTQ29u",
            "c29sZU1lc3NhZ2VMZXZlbBIlCiFDT05TT0xFX01FU1NBR0VfTEVWRUxfVU5T",
            "UEVDSUZJRUQQABIJCgVERUJVRxABEgcKA0xPRxACEgsKB1dBUk5JTkcQAxIa",
            "CgtMRVZFTF9FUlJPUhAEGgma4xoFRXJyb3ISCwoHVkVSQk9TRRAFGn6K4xos",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmpzLkNvbnNvbGVNZXNzYWdlTGV2ZWyS",
            "4xpKRG90TmV0QnJvd3Nlci5Ccm93c2VyLkV2ZW50czo6Q29uc29sZU1lc3Nh",
            "Z2VSZWNlaXZlZEV2ZW50QXJncy5NZXNzYWdlTGV2ZWxCiQEKJWNvbS50ZWFt",
            "ZGV2Lmp4YnJvd3Nlci5qcy5pbnRlcm5hbC5ycGNCGENvbnNvbGVNZXNzYWdl",
            "TGV2ZWxQcm90b6oCHURvdE5ldEJyb3dzZXIuSnMuSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaGENvbnNvbGVNZXNzYWdlTGV2ZWxQcm90b2IIZWRpdGlv",
            "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
            "Yy9vcHRpb25zLnByb3Rv"));
      // The empty array means no dependencies are resolved, and the type info registers only the
      // ConsoleMessageLevel enum, with no message types or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Js.Internal.Rpc.ConsoleMessageLevel), }, null, null));
    }
    #endregion
  }
}
#endregion Designer generated code
