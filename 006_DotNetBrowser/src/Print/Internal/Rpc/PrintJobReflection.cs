/*
 * Builds and exposes the Protobuf file descriptor that lets the Protobuf runtime reflect over the
 * print job messages ApplySettingsRequest, PrintCompleted and PageCountUpdated. The static
 * constructor decodes the serialized descriptor bytes, links them to the descriptors they import,
 * and binds each message to its CLR type, parser and property names. Descriptor only returns the
 * field that the constructor sets, so callers need no setup call before reading it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {
  /// <summary>Holder for reflection information generated from print/print_job.proto</summary>
  internal static partial class PrintJobReflection {
    #region Descriptor
    /// <summary>File descriptor for print/print_job.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, by the static constructor, and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any member of the class, so
    /// Descriptor is never seen unset by callers.
    /// </summary>
    static PrintJobReflection() {
      // The pieces are joined before decoding. A malformed string would throw here, and that error
      // would surface as a TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcmludC9wcmludF9qb2IucHJvdG8SA3JwYxoeZ29vZ2xlL3Byb3RvYnVm",
            "L3dyYXBwZXJzLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aHHJwYy9l",
            "dmVudF9zdWJzY3JpcHRpb24ucHJvdG8aFXJwYy9wcmludC9wcmludC5wcm90",
            "byJfChRBcHBseVNldHRpbmdzUmVxdWVzdBIhCgxwcmludF9qb2JfaWQYASAB",
            "KAsyCy5QcmludEpvYklkEiQKCHNldHRpbmdzGAMgASgLMhIucnBjLlByaW50",
            "U2V0dGluZ3MiVwoOUHJpbnRDb21wbGV0ZWQSDwoHc3VjY2VzcxgBIAEoCDo0",
            "8uIaMGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5wcmludC5ldmVudC5QcmludENv",
            "bXBsZXRlZCJeChBQYWdlQ291bnRVcGRhdGVkEhIKCnBhZ2VfY291bnQYASAB",
            "KAU6NvLiGjJjb20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuZXZlbnQuUGFn",
            "ZUNvdW50VXBkYXRlZDLVAgoIUHJpbnRKb2ISLgoLR2V0U2V0dGluZ3MSCy5Q",
            "cmludEpvYklkGhIucnBjLlByaW50U2V0dGluZ3MSPwoWR2V0UHJpbnRlckNh",
            "cGFiaWxpdGllcxILLlByaW50Sm9iSWQaGC5ycGMuUHJpbnRlckNhcGFiaWxp",
            "dGllcxJGCg1BcHBseVNldHRpbmdzEhkucnBjLkFwcGx5U2V0dGluZ3NSZXF1",
            "ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJFChJXaGVuUHJpbnRD",
            "b21wbGV0ZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aEy5ycGMuUHJpbnRD",
            "b21wbGV0ZWQoATABEkkKFFdoZW5QYWdlQ291bnRVcGRhdGVkEhYucnBjLkV2",
            "ZW50U3Vic2NyaXB0aW9uGhUucnBjLlBhZ2VDb3VudFVwZGF0ZWQoATABQnkK",
            "KGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5wcmludC5pbnRlcm5hbC5ycGNCDVBy",
            "aW50Sm9iUHJvdG+qAiBEb3ROZXRCcm93c2VyLlByaW50LkludGVybmFsLlJw",
            "Y5IDCQgCwj4EEAMYAJLkGg1QcmludEpvYlByb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // Each imported file's descriptor is passed so that cross-file type references can resolve.
      // The message entries bind by position, and each name array maps fields to CLR properties in
      // order. The four nulls per message mean no oneofs, nested enums, extensions or nested
      // types, and the outer nulls mean no file-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.PrintReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.ApplySettingsRequest), global::DotNetBrowser.Print.Internal.Rpc.ApplySettingsRequest.Parser, new[]{ "PrintJobId", "Settings" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PrintCompleted), global::DotNetBrowser.Print.Internal.Rpc.PrintCompleted.Parser, new[]{ "Success" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageCountUpdated), global::DotNetBrowser.Print.Internal.Rpc.PageCountUpdated.Parser, new[]{ "PageCount" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
