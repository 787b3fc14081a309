/*
 * Builds the protobuf file descriptor for the messages that start and terminate render processes
 * and registers their CLR types with Google.Protobuf reflection. The static constructor decodes
 * the embedded bytes, resolves them against the identifiers and termination-status descriptors,
 * and stores the result behind the Descriptor property. StartRenderProcess and
 * TerminateRenderProcess share one shape: Target, Subscribe, Request and Response fields, a Stage
 * oneof, and nested Request and Response types whose Request carries an Event.
 * RenderProcessStarted and RenderProcessTerminated carry browser, connection and render-process
 * identifiers. The first adds a process id, and the second adds an exit code and a termination
 * status.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/browser/render_processes.proto</summary>
  internal static class RenderProcessesReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/browser/render_processes.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Accessing this property runs the static constructor first, so callers always receive the
      // built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor, after both dependency descriptors have been read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs a single time before the class is first used, so the decoding and linking below happen
    /// only once.
    /// </summary>
    static RenderProcessesReflection() {
      // The concatenated fragments form one Base64 string holding the serialized descriptor. They
      // only split it across lines, so they must stay unchanged and in order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5icm93c2VyL3JlbmRlcl9wcm9jZXNzZXMucHJvdG8SA3JwYxoVcnBjL2lk",
            "ZW50aWZpZXJzLnByb3RvGiRycGMvYnJvd3Nlci90ZXJtaW5hdGlvbl9zdGF0",
            "dXMucHJvdG8i+QEKElN0YXJ0UmVuZGVyUHJvY2VzcxIaCgZ0YXJnZXQYASAB",
            "KAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASMgoHcmVxdWVz",
            "dBgDIAEoCzIfLnJwYy5TdGFydFJlbmRlclByb2Nlc3MuUmVxdWVzdEgAEjQK",
            "CHJlc3BvbnNlGAQgASgLMiAucnBjLlN0YXJ0UmVuZGVyUHJvY2Vzcy5SZXNw",
            "b25zZUgAGjMKB1JlcXVlc3QSKAoFZXZlbnQYASABKAsyGS5ycGMuUmVuZGVy",
            "UHJvY2Vzc1N0YXJ0ZWQaCgoIUmVzcG9uc2VCBwoFc3RhZ2Ui7wEKFFJlbmRl",
            "clByb2Nlc3NTdGFydGVkEh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2Vy",
            "SWQSJAoNY29ubmVjdGlvbl9pZBgCIAEoCzINLkNvbm5lY3Rpb25JZBIrChFy",
            "ZW5kZXJfcHJvY2Vzc19pZBgDIAEoCzIQLlJlbmRlclByb2Nlc3NJZBImChJy",
            "ZW5kZXJfcHJvY2Vzc19waWQYBCABKAsyCi5Qcm9jZXNzSWQ6PPLiGjhjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5ldmVudC5SZW5kZXJQcm9jZXNz",
            "U3RhcnRlZCKIAgoWVGVybWluYXRlUmVuZGVyUHJvY2VzcxIaCgZ0YXJnZXQY",
            "ASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASNgoHcmVx",
            "dWVzdBgDIAEoCzIjLnJwYy5UZXJtaW5hdGVSZW5kZXJQcm9jZXNzLlJlcXVl",
            "c3RIABI4CghyZXNwb25zZRgEIAEoCzIkLnJwYy5UZXJtaW5hdGVSZW5kZXJQ",
            "cm9jZXNzLlJlc3BvbnNlSAAaNgoHUmVxdWVzdBIrCgVldmVudBgBIAEoCzIc",
            "LnJwYy5SZW5kZXJQcm9jZXNzVGVybWluYXRlZBoKCghSZXNwb25zZUIHCgVz",
            "dGFnZSKUAgoXUmVuZGVyUHJvY2Vzc1Rlcm1pbmF0ZWQSHgoKYnJvd3Nlcl9p",
            "ZBgBIAEoCzIKLkJyb3dzZXJJZBIkCg1jb25uZWN0aW9uX2lkGAIgASgLMg0u",
            "Q29ubmVjdGlvbklkEisKEXJlbmRlcl9wcm9jZXNzX2lkGAMgASgLMhAuUmVu",
            "ZGVyUHJvY2Vzc0lkEhEKCWV4aXRfY29kZRgEIAEoBRIyChJ0ZXJtaW5hdGlv",
            "bl9zdGF0dXMYBSABKA4yFi5ycGMuVGVybWluYXRpb25TdGF0dXM6P/LiGjtj",
            "b20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5ldmVudC5SZW5kZXJQcm9j",
            "ZXNzVGVybWluYXRlZDK5AQoPUmVuZGVyUHJvY2Vzc2VzEkwKFE9uU3RhcnRS",
            "ZW5kZXJQcm9jZXNzEhcucnBjLlN0YXJ0UmVuZGVyUHJvY2VzcxoXLnJwYy5T",
            "dGFydFJlbmRlclByb2Nlc3MoATABElgKGE9uVGVybWluYXRlUmVuZGVyUHJv",
            "Y2VzcxIbLnJwYy5UZXJtaW5hdGVSZW5kZXJQcm9jZXNzGhsucnBjLlRlcm1p",
            "bmF0ZVJlbmRlclByb2Nlc3MoATABQosBCipjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIuYnJvd3Nlci5pbnRlcm5hbC5ycGNCFFJlbmRlclByb2Nlc3Nlc1Byb3Rv",
            "qgIiRG90TmV0QnJvd3Nlci5Ccm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4E",
            "EAMYAJLkGhRSZW5kZXJQcm9jZXNzZXNQcm90b2IIZWRpdGlvbnNw6Qd6Imdv",
            "b2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25z",
            "LnByb3Rv"));
      // Reading the two dependency descriptors initializes those classes first, because the bytes
      // refer to their types. The type info lists no enums or extensions and one entry per
      // top-level message, in the order the bytes declare them, since entries are matched by
      // position. Each entry pairs a CLR type with its parser, its property names and its oneof
      // names. Both request-style messages name Stage as their oneof and nest infos for Request
      // and Response, and Response has no properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Browser.Event.Internal.Rpc.TerminationStatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess), global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.RenderProcessStarted), global::DotNetBrowser.Browser.Internal.Rpc.RenderProcessStarted.Parser, new[]{ "BrowserId", "ConnectionId", "RenderProcessId", "RenderProcessPid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess), global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.RenderProcessTerminated), global::DotNetBrowser.Browser.Internal.Rpc.RenderProcessTerminated.Parser, new[]{ "BrowserId", "ConnectionId", "RenderProcessId", "ExitCode", "TerminationStatus" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
