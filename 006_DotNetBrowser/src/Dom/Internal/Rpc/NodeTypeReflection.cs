/*
 * Builds the protobuf file descriptor for the node type definition once per process and exposes it
 * through Descriptor. The static constructor decodes an embedded base64 descriptor, resolves it
 * with no dependencies and registers the NodeType enum as its only generated type, so protobuf
 * reflection over NodeType values goes through this descriptor.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pbc = global::Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Dom.Internal.Rpc {

    /// <summary>Holder for reflection information generated from dom/node_type.proto</summary>
    internal static partial class NodeTypeReflection {
        #region Descriptor
          
        /// <summary>
        /// Written only by the static constructor.
        /// </summary>
        private static pbr::FileDescriptor descriptor;
        /// <summary>
        /// Reading this runs the static constructor first, so callers see the built descriptor; a
        /// failing constructor surfaces as a TypeInitializationException.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
          get {return descriptor;}
        }
               
        static NodeTypeReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                "ChNkb20vbm9kZV90eXBlLnByb3RvEgdycGMuZG9tKrQCCghOb2RlVHlwZRIZ",
                "ChVOT0RFX1RZUEVfVU5TUEVDSUZJRUQQABIQCgxFTEVNRU5UX05PREUQARIS",
                "Cg5BVFRSSUJVVEVfTk9ERRACEg0KCVRFWFRfTk9ERRADEhcKE0NfREFUQV9T",
                "RUNUSU9OX05PREUQBBIgChxQUk9DRVNTSU5HX0lOU1RSVUNUSU9OU19OT0RF",
                "EAUSEAoMQ09NTUVOVF9OT0RFEAYSEQoNRE9DVU1FTlRfTk9ERRAHEhYKEkRP",
                "Q1VNRU5UX1RZUEVfTk9ERRAIEhoKFkRPQ1VNRU5UX0ZSQUdNRU5UX05PREUQ",
                "CRpEiuMaImNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uTm9kZVR5cGWS4xoa",
                "RG90TmV0QnJvd3Nlci5Eb20uTm9kZVR5cGVCdQomY29tLnRlYW1kZXYuanhi",
                "cm93c2VyLmRvbS5pbnRlcm5hbC5ycGNCDU5vZGVUeXBlUHJvdG+qAh5Eb3RO",
                "ZXRCcm93c2VyLkRvbS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoNTm9k",
                "ZVR5cGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBf",
                "ZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
          // The empty dependency array means this definition imports nothing; the enum array lists
          // NodeType alone, and both message arrays are null.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Internal.Rpc.NodeType), }, null, null));
        }
        #endregion
      }
}

#endregion Designer generated code
