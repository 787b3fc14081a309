/*
 * Builds the protobuf file descriptor for the media receivers schema once, in the static
 * constructor, and exposes it through Descriptor. The constructor turns an embedded base64 payload
 * into serialized descriptor bytes and passes them to FromGeneratedCode, along with the
 * descriptors of the four files this schema imports. It also registers the generated message
 * classes MediaReceiverList and MediaReceiverDiscovered with their parsers and property names.
 * Reading those dependency descriptors forces their own reflection classes to initialize first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  /// <summary>Holder for reflection information generated from cast/media_receivers.proto</summary>
  internal static class MediaReceiversReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs to completion before
    /// Descriptor can return it, so readers never see null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static MediaReceiversReflection() {
      // The payload is split into string chunks that are joined before decoding. The decoded bytes
      // are the serialized descriptor that protobuf parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpjYXN0L21lZGlhX3JlY2VpdmVycy5wcm90bxIDcnBjGhxycGMvZXZlbnRf",
            "c3Vic2NyaXB0aW9uLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aHXJw",
            "Yy9jYXN0L21lZGlhX3JlY2VpdmVyLnByb3RvGhtnb29nbGUvcHJvdG9idWYv",
            "ZW1wdHkucHJvdG8iPQoRTWVkaWFSZWNlaXZlckxpc3QSKAoIcmVjZWl2ZXIY",
            "ASADKAsyFi5ycGMuTWVkaWFSZWNlaXZlckluZm8ioQEKF01lZGlhUmVjZWl2",
            "ZXJEaXNjb3ZlcmVkEh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQS",
            "KAoIcmVjZWl2ZXIYAiABKAsyFi5ycGMuTWVkaWFSZWNlaXZlckluZm86PPLi",
            "Gjhjb20udGVhbWRldi5qeGJyb3dzZXIuY2FzdC5ldmVudC5NZWRpYVJlY2Vp",
            "dmVyRGlzY292ZXJlZDLHAQoOTWVkaWFSZWNlaXZlcnMSMgoMR2V0UmVjZWl2",
            "ZXJzEgouUHJvZmlsZUlkGhYucnBjLk1lZGlhUmVjZWl2ZXJMaXN0Ei0KB1Jl",
            "ZnJlc2gSCi5Qcm9maWxlSWQaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSUgoW",
            "V2hlblJlY2VpdmVyRGlzY292ZXJlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlv",
            "bhocLnJwYy5NZWRpYVJlY2VpdmVyRGlzY292ZXJlZCgBMAFCgwEKJ2NvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5jYXN0LmludGVybmFsLnJwY0ITTWVkaWFSZWNl",
            "aXZlcnNQcm90b6oCH0RvdE5ldEJyb3dzZXIuQ2FzdC5JbnRlcm5hbC5ScGOS",
            "AwkIAsI+BBADGACS5BoTTWVkaWFSZWNlaXZlcnNQcm90b2IIZWRpdGlvbnNw",
            "6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9v",
            "cHRpb25zLnByb3Rv"));
      // Imported types are resolved against the dependency array, so every file the schema imports
      // must be listed. The outer GeneratedClrTypeInfo passes null type and parser because it
      // describes the file itself, not a message. Each property-name array follows field order:
      // "Receiver" for the list, then "ProfileId" and "Receiver" for the discovery event. The
      // trailing nulls mean there are no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverList), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverList.Parser, new[]{ "Receiver" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDiscovered), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDiscovered.Parser, new[]{ "ProfileId", "Receiver" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
