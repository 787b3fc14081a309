/*
 * Builds the protobuf file descriptor for a command-id schema once and exposes it through a
 * read-only property. The static constructor decodes an embedded Base64 blob holding the
 * serialized descriptor, links it to the options descriptor it depends on, and binds the generated
 * enum type BrowserCommandId to it. The runtime runs that constructor before the first member
 * access, so Descriptor is filled in before any caller can read it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from Browser/browser_command.proto</summary>
  internal static class BrowserCommandReflection {
    #region Descriptor
    /// <summary>File descriptor for Browser/browser_command.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below; no other shown code assigns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once per application domain, before the class is first
    /// used.
    /// </summary>
    static BrowserCommandReflection() {
      // The string pieces are joined into one Base64 text and then decoded. If the text were
      // malformed, decoding would throw, and first access to the class would fail with a
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1icm93c2VyL2Jyb3dzZXJfY29tbWFuZC5wcm90bxIDcnBjGhFycGMvb3B0",
            "aW9ucy5wcm90byryBQoQQnJvd3NlckNvbW1hbmRJZBIiCh5CUk9XU0VSX0NP",
            "TU1BTkRfSURfVU5TUEVDSUZJRUQQABIeChpCUk9XU0VSX0NPTU1BTkRfSURf",
            "VU5LTk9XThABEiMKH0JST1dTRVJfQ09NTUFORF9JRF9TQVZFX1BBR0VfQVMQ",
            "AhIcChhCUk9XU0VSX0NPTU1BTkRfSURfUFJJTlQQAxIwCixCUk9XU0VSX0NP",
            "TU1BTkRfSURfUFJJTlRfVVNJTkdfU1lTVEVNX0RJQUxPRxAEEhsKF0JST1dT",
            "RVJfQ09NTUFORF9JRF9GSU5EEAUSIAocQlJPV1NFUl9DT01NQU5EX0lEX0ZJ",
            "TkRfTkVYVBAGEiQKIEJST1dTRVJfQ09NTUFORF9JRF9GSU5EX1BSRVZJT1VT",
            "EAcSHgoaQlJPV1NFUl9DT01NQU5EX0lEX0dPX0JBQ0sQCBIhCh1CUk9XU0VS",
            "X0NPTU1BTkRfSURfR09fRk9SV0FSRBAJEhsKF0JST1dTRVJfQ09NTUFORF9J",
            "RF9TVE9QEAoSHQoZQlJPV1NFUl9DT01NQU5EX0lEX1JFTE9BRBALEi0KKUJS",
            "T1dTRVJfQ09NTUFORF9JRF9SRUxPQURfQllQQVNTSU5HX0NBQ0hFEAwSIgoe",
            "QlJPV1NFUl9DT01NQU5EX0lEX1pPT01fTk9STUFMEA0SIAocQlJPV1NFUl9D",
            "T01NQU5EX0lEX1pPT01fUExVUxAOEiEKHUJST1dTRVJfQ09NTUFORF9JRF9a",
            "T09NX01JTlVTEA8SIQodQlJPV1NFUl9DT01NQU5EX0lEX0ZVTExTQ1JFRU4Q",
            "EBIgChxCUk9XU0VSX0NPTU1BTkRfSURfREVWX1RPT0xTEBESIgoeQlJPV1NF",
            "Ul9DT01NQU5EX0lEX1ZJRVdfU09VUkNFEBISGwoXQlJPV1NFUl9DT01NQU5E",
            "X0lEX0VYSVQQExIjCh9CUk9XU0VSX0NPTU1BTkRfSURfQ0xPU0VfV0lORE9X",
            "EBRCfwoqY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuaW50ZXJuYWwu",
            "cnBjQhNCcm93c2VyQ29tbWFuZFByb3RvUAGqAiJEb3ROZXRCcm93c2VyLkJy",
            "b3dzZXIuSW50ZXJuYWwuUnBjkuQaE0Jyb3dzZXJDb21tYW5kUHJvdG9iBnBy",
            "b3RvMw=="));
      // The dependency array supplies the imported options descriptor. The type info registers one
      // enum and passes null for the other two arguments, so no further generated types are bound.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ProtoBuf.Generator.Options.OptionsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Browser.Internal.Rpc.BrowserCommandId), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
