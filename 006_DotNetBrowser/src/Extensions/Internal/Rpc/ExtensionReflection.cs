/*
 * Builds the protobuf file descriptor for the extension RPC messages from serialized descriptor
 * bytes embedded in the code, and exposes it through a static property. The static constructor
 * decodes the bytes, first resolves the descriptors of the files they depend on, and binds the
 * message types to their C# classes. Message classes and parsers can then use this descriptor for
 * reflection.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Extensions.Internal.Rpc {

    /// <summary>Holder for reflection information generated from rpc/extension/extension.proto</summary>
    internal static class ExtensionReflection {

        #region Descriptor
        /// <summary>File descriptor for rpc/extension/extension.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // Never observed null here, because the CLR runs the static constructor before this
            // getter is first reached.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned exactly once, inside the static constructor.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The CLR runs this constructor once per application domain and blocks other threads until
        /// it finishes, so the descriptor is built only once.
        /// </summary>
        static ExtensionReflection() {
            // The Base64 chunks are joined and decoded into the serialized descriptor bytes that
            // FileDescriptor.FromGeneratedCode expects.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChlleHRlbnNpb24vZXh0ZW5zaW9uLnByb3RvEg5ycGMuZXh0ZW5zaW9ucxoV",
                  "cnBjL2lkZW50aWZpZXJzLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBl",
                  "cnMucHJvdG8i7AIKEk9wZW5FeHRlbnNpb25Qb3B1cBIcCgZ0YXJnZXQYASAB",
                  "KAsyDC5FeHRlbnNpb25JZBITCglzdWJzY3JpYmUYAiABKAhIABI9CgdyZXF1",
                  "ZXN0GAMgASgLMioucnBjLmV4dGVuc2lvbnMuT3BlbkV4dGVuc2lvblBvcHVw",
                  "LlJlcXVlc3RIABI/CghyZXNwb25zZRgEIAEoCzIrLnJwYy5leHRlbnNpb25z",
                  "Lk9wZW5FeHRlbnNpb25Qb3B1cC5SZXNwb25zZUgAGo0BCgdSZXF1ZXN0EiQK",
                  "EHBvcHVwX2Jyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSCwoDdXJsGAIg",
                  "ASgJOk/y4hpLY29tLnRlYW1kZXYuanhicm93c2VyLmV4dGVuc2lvbnMuY2Fs",
                  "bGJhY2suT3BlbkV4dGVuc2lvblBvcHVwQ2FsbGJhY2suUGFyYW1zGgoKCFJl",
                  "c3BvbnNlQgcKBXN0YWdlMpcCCglFeHRlbnNpb24SNQoHR2V0TmFtZRIMLkV4",
                  "dGVuc2lvbklkGhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjgKCkdl",
                  "dFZlcnNpb24SDC5FeHRlbnNpb25JZBocLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
                  "bmdWYWx1ZRI1CglIYXNBY3Rpb24SDC5FeHRlbnNpb25JZBoaLmdvb2dsZS5w",
                  "cm90b2J1Zi5Cb29sVmFsdWUSYgoUT25PcGVuRXh0ZW5zaW9uUG9wdXASIi5y",
                  "cGMuZXh0ZW5zaW9ucy5PcGVuRXh0ZW5zaW9uUG9wdXAaIi5ycGMuZXh0ZW5z",
                  "aW9ucy5PcGVuRXh0ZW5zaW9uUG9wdXAoATABQoUBCi1jb20udGVhbWRldi5q",
                  "eGJyb3dzZXIuZXh0ZW5zaW9ucy5pbnRlcm5hbC5ycGNCDkV4dGVuc2lvblBy",
                  "b3RvqgIlRG90TmV0QnJvd3Nlci5FeHRlbnNpb25zLkludGVybmFsLlJwY5ID",
                  "CQgCwj4EEAMYAJLkGg5FeHRlbnNpb25Qcm90b2IIZWRpdGlvbnNw6Qd6Imdv",
                  "b2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25z",
                  "LnByb3Rv"));
            // Reading the two dependency Descriptor properties initializes those reflection
            // classes first. The type info declares no file-level enums or extensions. It declares
            // one message, OpenExtensionPopup, whose four properties sit under the oneof Stage.
            // Its nested Request message has two properties and its nested Response message has
            // none. The property names are matched to the descriptor's fields in order.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request.Parser, new[]{ "PopupBrowserId", "Url" }, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response.Parser, null, null, null, null, null)})
                }));
        }
        #endregion
    }
}

#endregion Designer generated code
