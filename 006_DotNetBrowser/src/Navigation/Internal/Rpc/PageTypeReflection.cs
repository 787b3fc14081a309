/*
 * Holds the protobuf reflection descriptor for the page type proto file. The static constructor
 * builds it once, before first use, by decoding an embedded serialized descriptor. It then
 * registers the PageType enum so protobuf reflection can map the proto enum onto that CLR type.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
namespace DotNetBrowser.Navigation.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal static partial class PageTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for browser/page_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor, so callers never see it unset once
      // type initialization succeeds.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PageTypeReflection() {
      // The concatenated chunks make one base64 string; malformed content would throw
      // FormatException and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdicm93c2VyL3BhZ2VfdHlwZS5wcm90bxIDcnBjKqUBCghQYWdlVHlwZRIZ",
            "ChVQQUdFX1RZUEVfVU5TUEVDSUZJRUQQABIKCgZOT1JNQUwQARIeCg9QQUdF",
            "X1RZUEVfRVJST1IQAhoJmuMaBUVycm9yGlKK4xopY29tLnRlYW1kZXYuanhi",
            "cm93c2VyLm5hdmlnYXRpb24uUGFnZVR5cGWS4xohRG90TmV0QnJvd3Nlci5O",
            "YXZpZ2F0aW9uLlBhZ2VUeXBlQoMBCi1jb20udGVhbWRldi5qeGJyb3dzZXIu",
            "bmF2aWdhdGlvbi5pbnRlcm5hbC5ycGNCDVBhZ2VUeXBlUHJvdG+qAiVEb3RO",
            "ZXRCcm93c2VyLk5hdmlnYXRpb24uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgA",
            "kuQaDVBhZ2VUeXBlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9i",
            "dWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // No dependency descriptors, extensions or messages are passed; only the PageType enum is
      // registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Navigation.Internal.Rpc.PageType), }, null, null));
    }
    #endregion

  }

}
#endregion Designer generated code
