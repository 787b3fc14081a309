/*
 * Builds the protobuf file descriptor for the URL request job messages, UrlRequestJobData and
 * UrlRequestJobOptions, and exposes it through Descriptor. Its static constructor decodes the
 * base64 descriptor bytes, then calls FromGeneratedCode with the descriptors of the files it
 * depends on and a table binding each described message to its CLR class, parser and property
 * names. Unlike the other descriptors in this document, this one needs three other descriptors, so
 * its first use also initializes those classes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class UrlRequestJobReflection {
    #region Descriptor
    /// <summary>File descriptor.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once and thread safely before first use; a failure here, in decoding or in building,
    /// makes every later access throw TypeInitializationException.
    /// </summary>
    static UrlRequestJobReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChluZXQvdXJsX3JlcXVlc3Rfam9iLnByb3RvEgdycGMubmV0Ghtnb29nbGUv",
            "cHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxoV",
            "cnBjL25ldC9uZXR3b3JrLnByb3RvIk8KEVVybFJlcXVlc3RKb2JEYXRhEiwK",
            "EnVybF9yZXF1ZXN0X2pvYl9pZBgBIAEoCzIQLlVybFJlcXVlc3RKb2JJZBIM",
            "CgRkYXRhGAIgASgMIrEBChRVcmxSZXF1ZXN0Sm9iT3B0aW9ucxIlCg51cmxf",
            "cmVxdWVzdF9pZBgBIAEoCzINLlVybFJlcXVlc3RJZBITCgtodHRwX3N0YXR1",
            "cxgCIAEoBRIoCgtodHRwX2hlYWRlchgDIAMoCzITLnJwYy5uZXQuSHR0cEhl",
            "YWRlcjoz8uIaL2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuVXJsUmVxdWVz",
            "dEpvYi5PcHRpb25zMl4KFFVybFJlcXVlc3RKb2JGYWN0b3J5EkYKE0NyZWF0",
            "ZVVybFJlcXVlc3RKb2ISHS5ycGMubmV0LlVybFJlcXVlc3RKb2JPcHRpb25z",
            "GhAuVXJsUmVxdWVzdEpvYklkMrQBCg1VcmxSZXF1ZXN0Sm9iEjsKBVdyaXRl",
            "EhoucnBjLm5ldC5VcmxSZXF1ZXN0Sm9iRGF0YRoWLmdvb2dsZS5wcm90b2J1",
            "Zi5FbXB0eRI0CghDb21wbGV0ZRIQLlVybFJlcXVlc3RKb2JJZBoWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRIwCgRGYWlsEhAuVXJsUmVxdWVzdEpvYklkGhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5Qn8KJmNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5uZXQuaW50ZXJuYWwucnBjQhJVcmxSZXF1ZXN0Sm9iUHJvdG+qAh5Eb3RO",
            "ZXRCcm93c2VyLk5ldC5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoSVXJs",
            "UmVxdWVzdEpvYlByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVm",
            "L2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.NetworkReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobData), global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobData.Parser, new[]{ "UrlRequestJobId", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobOptions), global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobOptions.Parser, new[]{ "UrlRequestId", "HttpStatus", "HttpHeader" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
