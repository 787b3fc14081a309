/*
 * Builds the protobuf file descriptor that describes the DocumentPosition enum. This happens once,
 * when the static class is first used. The static constructor decodes the embedded bytes and
 * passes them to the protobuf runtime, and the Descriptor property returns the result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Dom.Internal.Rpc
{

    /// <summary>Holder for reflection information generated from document_position.proto</summary>
    internal static class DocumentPositionReflection {

        #region Descriptor
        /// <summary>File descriptor for document_position.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // The runtime runs the static constructor before this getter, so the field is already
            // set.
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs at most once. If it throws, type initialization fails and every later access throws
        /// too.
        /// </summary>
        static DocumentPositionReflection() {
            // The pieces are joined before decoding, so the line breaks do not affect the bytes.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "Chtkb20vZG9jdW1lbnRfcG9zaXRpb24ucHJvdG8SB3JwYy5kb20q+AEKEERv",
                  "Y3VtZW50UG9zaXRpb24SIQodRE9DVU1FTlRfUE9TSVRJT05fVU5TUEVDSUZJ",
                  "RUQQABIQCgxESVNDT05ORUNURUQQARINCglQUkVDRURJTkcQAhINCglGT0xM",
                  "T1dJTkcQBBIMCghDT05UQUlOUxAIEhAKDENPTlRBSU5FRF9CWRAQEhsKF0lN",
                  "UExFTUVOVEFUSU9OX1NQRUNJRklDECAaVIrjGipjb20udGVhbWRldi5qeGJy",
                  "b3dzZXIuZG9tLkRvY3VtZW50UG9zaXRpb26S4xoiRG90TmV0QnJvd3Nlci5E",
                  "b20uRG9jdW1lbnRQb3NpdGlvbkKFAQomY29tLnRlYW1kZXYuanhicm93c2Vy",
                  "LmRvbS5pbnRlcm5hbC5ycGNCFURvY3VtZW50UG9zaXRpb25Qcm90b6oCHkRv",
                  "dE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhVE",
                  "b2N1bWVudFBvc2l0aW9uUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
                  "dG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
            // No dependency descriptors are passed. DocumentPosition is registered as the file's
            // one generated enum, with no extensions and no message types.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Internal.Rpc.DocumentPosition), }, null, null));
        }
        #endregion

    }
}

#endregion Designer generated code
