/*
 * Builds the protobuf file descriptor for the full-screen RPC messages and exposes it so the
 * Google.Protobuf runtime can reflect over FullScreenEntered and FullScreenExited. The static
 * constructor decodes an embedded serialized descriptor, links it to the descriptors it depends
 * on, and binds each message to its CLR type and parser. Descriptor then returns that cached
 * result, and the runtime sets it before any static member of the class is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.FullScreen.Internal.Rpc {

  /// <summary>Holder for reflection information generated from fullscreen/fullscreen.proto</summary>
  internal static class FullscreenReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get {
        return descriptor;
      }
    }
    static FullscreenReflection() {
      // The descriptor bytes are kept as Base64 split over several literals and joined before
      // decoding. Bad input makes FromBase64String throw, and that surfaces as a
      // TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtmdWxsc2NyZWVuL2Z1bGxzY3JlZW4ucHJvdG8SA3JwYxobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGhxycGMvZXZlbnRfc3Vic2NyaXB0aW9uLnBy",
            "b3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8icQoRRnVsbFNjcmVlbkVudGVy",
            "ZWQSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZDo88uIaOGNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5mdWxsc2NyZWVuLmV2ZW50LkZ1bGxTY3JlZW5F",
            "bnRlcmVkIm8KEEZ1bGxTY3JlZW5FeGl0ZWQSHgoKYnJvd3Nlcl9pZBgBIAEo",
            "CzIKLkJyb3dzZXJJZDo78uIaN2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5mdWxs",
            "c2NyZWVuLmV2ZW50LkZ1bGxTY3JlZW5FeGl0ZWQy0AEKCkZ1bGxTY3JlZW4S",
            "KgoERXhpdBIKLkJyb3dzZXJJZBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJL",
            "ChVXaGVuRnVsbFNjcmVlbkVudGVyZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRp",
            "b24aFi5ycGMuRnVsbFNjcmVlbkVudGVyZWQoATABEkkKFFdoZW5GdWxsU2Ny",
            "ZWVuRXhpdGVkEhYucnBjLkV2ZW50U3Vic2NyaXB0aW9uGhUucnBjLkZ1bGxT",
            "Y3JlZW5FeGl0ZWQoATABQocBCi1jb20udGVhbWRldi5qeGJyb3dzZXIuZnVs",
            "bHNjcmVlbi5pbnRlcm5hbC5ycGNCD0Z1bGxTY3JlZW5Qcm90b6oCJURvdE5l",
            "dEJyb3dzZXIuRnVsbFNjcmVlbi5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS",
            "5BoPRnVsbFNjcmVlblByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading the Empty, EventSubscription and Identifiers Descriptor properties runs their
      // static constructors first, so references to types in other files resolve. Each type info
      // pairs a message with its CLR type, its parser and its single BrowserId property, in the
      // order the messages appear in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered), global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered.Parser, new[]{ "BrowserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited), global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited.Parser, new[]{ "BrowserId" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
