/*
 * Builds the protobuf file descriptor for event_subscription.proto once, in the static
 * constructor, and exposes it through Descriptor. The serialized descriptor is decoded from base64
 * and linked against the Any well-known type's descriptor, its only dependency. Reading
 * AnyReflection.Descriptor here forces that type to initialize first. One message type,
 * EventSubscription, is registered with its parser, two field properties and one oneof.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Event.Internal.Rpc {

  /// <summary>Holder for reflection information generated from event_subscription.proto</summary>
  internal static class EventSubscriptionReflection {

    #region Descriptor
    /// <summary>File descriptor for event_subscription.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and never reassigned, so every caller shares the same
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EventSubscriptionReflection() {
      // Concat joins the fragments into one base64 string, and bad base64 makes FromBase64String
      // throw and the type initialization fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhldmVudF9zdWJzY3JpcHRpb24ucHJvdG8SA3JwYxoZZ29vZ2xlL3Byb3Rv",
            "YnVmL2FueS5wcm90byJ1ChFFdmVudFN1YnNjcmlwdGlvbhIpCglzdWJzY3Jp",
            "YmUYASABKAsyFC5nb29nbGUucHJvdG9idWYuQW55SAASKwoLdW5zdWJzY3Jp",
            "YmUYAiABKAsyFC5nb29nbGUucHJvdG9idWYuQW55SABCCAoGYWN0aW9uQosB",
            "Cihjb20udGVhbWRldi5qeGJyb3dzZXIuZXZlbnQuaW50ZXJuYWwucnBjQhZF",
            "dmVudFN1YnNjcmlwdGlvblByb3RvqgIgRG90TmV0QnJvd3Nlci5FdmVudC5J",
            "bnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoWRXZlbnRTdWJzY3JpcHRpb25Q",
            "cm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVy",
            "ZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The property names must follow the field order in the descriptor, Subscribe then
      // Unsubscribe, because protobuf reflection pairs them by position. Action names the oneof's
      // generated case property, and the trailing nulls mean no nested enums, extensions or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Event.Internal.Rpc.EventSubscription), global::DotNetBrowser.Event.Internal.Rpc.EventSubscription.Parser, new[]{ "Subscribe", "Unsubscribe" }, new[]{ "Action" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
