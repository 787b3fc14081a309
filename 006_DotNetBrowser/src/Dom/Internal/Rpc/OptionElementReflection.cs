/*
 * Builds the protobuf file descriptor for the option element RPC definitions and exposes it
 * through Descriptor. The static constructor decodes the embedded serialized descriptor and links
 * it against the Empty, Wrappers and Identifiers descriptors, whose static constructors run first
 * when they are read. It registers two request messages, IsSelectedRequest and SetSelectedRequest,
 * so their fields can be reached through protobuf reflection.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pbc = global::Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

    /// <summary>Holder for reflection information generated from dom/option_element.proto</summary>
    internal static partial class OptionElementReflection {
        #region Descriptor

        private static pbr::FileDescriptor descriptor;
        /// <summary>
        /// Reading this runs the static constructor once beforehand, so the value is already built.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
          get {
            return descriptor;
          }
        }

        static OptionElementReflection() {
          // The concatenated chunks form one base64 string; malformed content would throw during
          // type initialization.
          var data = global::System.Convert.FromBase64String(
              string.Concat(
                "Chhkb20vb3B0aW9uX2VsZW1lbnQucHJvdG8SB3JwYy5kb20aG2dvb2dsZS9w",
                "cm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJz",
                "LnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8iSQoRSXNTZWxlY3RlZFJl",
                "cXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQY",
                "AiABKAsyBy5Ob2RlSWQiXAoSU2V0U2VsZWN0ZWRSZXF1ZXN0EhoKCGZyYW1l",
                "X2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlk",
                "EhAKCHNlbGVjdGVkGAMgASgIMpkBCg1PcHRpb25FbGVtZW50EkQKCklzU2Vs",
                "ZWN0ZWQSGi5ycGMuZG9tLklzU2VsZWN0ZWRSZXF1ZXN0GhouZ29vZ2xlLnBy",
                "b3RvYnVmLkJvb2xWYWx1ZRJCCgtTZXRTZWxlY3RlZBIbLnJwYy5kb20uU2V0",
                "U2VsZWN0ZWRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Qn8KJmNv",
                "bS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uaW50ZXJuYWwucnBjQhJPcHRpb25F",
                "bGVtZW50UHJvdG+qAh5Eb3ROZXRCcm93c2VyLkRvbS5JbnRlcm5hbC5ScGOS",
                "AwkIAsI+BBADGACS5BoST3B0aW9uRWxlbWVudFByb3RvYghlZGl0aW9uc3Dp",
                "B3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29w",
                "dGlvbnMucHJvdG8="));
          // Dependencies are passed as built descriptors so that imported types such as the frame
          // and node identifiers resolve. No enums are registered, and each message is paired with
          // its parser and its property names in field order, which must match its generated
          // properties for reflection accessors to bind.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(data,
              new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsSelectedRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsSelectedRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetSelectedRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetSelectedRequest.Parser, new[]{ "FrameId", "NodeId", "Selected" }, null, null, null, null)
              }));
        }
        #endregion
      }
}

#endregion Designer generated code
