#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cookies.Internal.Rpc {

  /// <summary>Holder for reflection information generated from cookie/cookie.proto</summary>
  internal static class CookieReflection {
    #region Descriptor
    /// <summary>
    /// Assigned once by the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs the static constructor before this getter's first use, so the value is
    /// already built when it is read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static CookieReflection() {
      // Decodes the concatenated base64 text into the serialized descriptor; malformed text would
      // throw here, during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNjb29raWUvY29va2llLnByb3RvEgNycGMaGHJwYy90aW1lL3RpbWVzdGFt",
            "cC5wcm90bxoacnBjL2Nvb2tpZS9zYW1lX3NpdGUucHJvdG8iqwIKBkNvb2tp",
            "ZRIMCgRuYW1lGAEgASgJEg0KBXZhbHVlGAIgASgJEg4KBmRvbWFpbhgDIAEo",
            "CRIMCgRwYXRoGAQgASgJEg4KBnNlY3VyZRgFIAEoCBIRCglodHRwX29ubHkY",
            "BiABKAgSJQoNY3JlYXRpb25fdGltZRgHIAEoCzIOLnJwYy5UaW1lc3RhbXAS",
            "JwoPZXhwaXJhdGlvbl90aW1lGAggASgLMg4ucnBjLlRpbWVzdGFtcBIgCglz",
            "YW1lX3NpdGUYCSABKA4yDS5ycGMuU2FtZVNpdGUSKAoNcGFydGl0aW9uX2tl",
            "eRgKIAEoCzIRLnJwYy5QYXJ0aXRpb25LZXk6J/LiGiNjb20udGVhbWRldi5q",
            "eGJyb3dzZXIuY29va2llLkNvb2tpZSJ+CgxQYXJ0aXRpb25LZXkSDAoEc2l0",
            "ZRgBIAEoCRIWCg5pc190aGlyZF9wYXJ0eRgCIAEoCBIZCgV0b2tlbhgDIAEo",
            "CzIKLnJwYy5Ub2tlbjot8uIaKWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5jb29r",
            "aWUuUGFydGl0aW9uS2V5IiIKBVRva2VuEgwKBGhpZ2gYASABKAQSCwoDbG93",
            "GAIgASgEIikKCkNvb2tpZUxpc3QSGwoGY29va2llGAEgAygLMgsucnBjLkNv",
            "b2tpZUJ4Ciljb20udGVhbWRldi5qeGJyb3dzZXIuY29va2llLmludGVybmFs",
            "LnJwY0ILQ29va2llUHJvdG+qAiJEb3ROZXRCcm93c2VyLkNvb2tpZXMuSW50",
            "ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaC0Nvb2tpZVByb3RvYghlZGl0aW9u",
            "c3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBj",
            "L29wdGlvbnMucHJvdG8="));
      // Reading TimestampReflection and SameSiteReflection descriptors runs their own static
      // initialization first, so imported types resolve. Each type-info entry lists the property
      // names in field order; the outer nulls mean no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Time.Internal.Rpc.TimestampReflection.Descriptor, global::DotNetBrowser.Cookies.Internal.Rpc.SameSiteReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.Cookie), global::DotNetBrowser.Cookies.Internal.Rpc.Cookie.Parser, new[]{ "Name", "Value", "Domain", "Path", "Secure", "HttpOnly", "CreationTime", "ExpirationTime", "SameSite", "PartitionKey" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.PartitionKey), global::DotNetBrowser.Cookies.Internal.Rpc.PartitionKey.Parser, new[]{ "Site", "IsThirdParty", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.Token), global::DotNetBrowser.Cookies.Internal.Rpc.Token.Parser, new[]{ "High", "Low" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.CookieList), global::DotNetBrowser.Cookies.Internal.Rpc.CookieList.Parser, new[]{ "Cookie" }, null, null, null, null)
          }));
    }
    #endregion
  }

}

#endregion Designer generated code
