#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from browser/web_dialog.proto</summary>
  internal static partial class WebDialogReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only in the static constructor. Readers never see it unset, because C# runs the
    /// static constructor before the first access to Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;


    public static pbr::FileDescriptor Descriptor {
      // Returns the single cached instance, so every caller shares the same FileDescriptor object.
      get { return descriptor; }
    }

    /// <summary>
    /// Runs at most once per application domain, on first use of the class. If decoding or building
    /// throws, the runtime wraps the error in a TypeInitializationException, and every later access
    /// to the class fails the same way.
    /// </summary>
    static WebDialogReflection() {
        // The string pieces are joined into one base64 text before decoding; the split exists only
        // to keep source lines short. A malformed piece would make FromBase64String throw a
        // FormatException.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
            "Chhicm93c2VyL3dlYl9kaWFsb2cucHJvdG8SA3JwYxoVcnBjL3VpL2dlb21l",
            "dHJ5LnByb3RvGhxycGMvZXZlbnRfc3Vic2NyaXB0aW9uLnByb3RvGhVycGMv",
            "aWRlbnRpZmllcnMucHJvdG8icgoMRGlhbG9nQ2xvc2VkEiMKDXdlYl9kaWFs",
            "b2dfaWQYASABKAsyDC5XZWJEaWFsb2dJZDo98uIaOWNvbS50ZWFtZGV2Lmp4",
            "YnJvd3Nlci5icm93c2VyLmV2ZW50LmludGVybmFsLkRpYWxvZ0Nsb3NlZCKx",
            "AQoTRGlhbG9nQm91bmRzVXBkYXRlZBIjCg13ZWJfZGlhbG9nX2lkGAEgASgL",
            "MgwuV2ViRGlhbG9nSWQSGQoGYm91bmRzGAIgASgLMgkucnBjLlJlY3QSFAoM",
            "c2NhbGVfZmFjdG9yGAMgASgCOkTy4hpAY29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmJyb3dzZXIuZXZlbnQuaW50ZXJuYWwuRGlhbG9nQm91bmRzVXBkYXRlZCL+",
            "AQoTVXBkYXRlRGlhbG9nU3VyZmFjZRIcCgZ0YXJnZXQYASABKAsyDC5XZWJE",
            "aWFsb2dJZBITCglzdWJzY3JpYmUYAiABKAhIABIzCgdyZXF1ZXN0GAMgASgL",
            "MiAucnBjLlVwZGF0ZURpYWxvZ1N1cmZhY2UuUmVxdWVzdEgAEjUKCHJlc3Bv",
            "bnNlGAQgASgLMiEucnBjLlVwZGF0ZURpYWxvZ1N1cmZhY2UuUmVzcG9uc2VI",
            "ABozCgdSZXF1ZXN0EhIKCnN1cmZhY2VfaWQYASABKAMSFAoMc2NhbGVfZmFj",
            "dG9yGAIgASgCGgoKCFJlc3BvbnNlQgcKBXN0YWdlIvgBChFVcGRhdGVEaWFs",
            "b2dMYXllchIcCgZ0YXJnZXQYASABKAsyDC5XZWJEaWFsb2dJZBITCglzdWJz",
            "Y3JpYmUYAiABKAhIABIxCgdyZXF1ZXN0GAMgASgLMh4ucnBjLlVwZGF0ZURp",
            "YWxvZ0xheWVyLlJlcXVlc3RIABIzCghyZXNwb25zZRgEIAEoCzIfLnJwYy5V",
            "cGRhdGVEaWFsb2dMYXllci5SZXNwb25zZUgAGjMKB1JlcXVlc3QSEgoKY29u",
            "dGV4dF9pZBgBIAEoDRIUCgxzY2FsZV9mYWN0b3IYAiABKAIaCgoIUmVzcG9u",
            "c2VCBwoFc3RhZ2UyuwIKCVdlYkRpYWxvZxJBChBXaGVuRGlhbG9nQ2xvc2Vk",
            "EhYucnBjLkV2ZW50U3Vic2NyaXB0aW9uGhEucnBjLkRpYWxvZ0Nsb3NlZCgB",
            "MAESTwoXV2hlbkRpYWxvZ0JvdW5kc1VwZGF0ZWQSFi5ycGMuRXZlbnRTdWJz",
            "Y3JpcHRpb24aGC5ycGMuRGlhbG9nQm91bmRzVXBkYXRlZCgBMAESTwoVT25V",
            "cGRhdGVEaWFsb2dTdXJmYWNlEhgucnBjLlVwZGF0ZURpYWxvZ1N1cmZhY2Ua",
            "GC5ycGMuVXBkYXRlRGlhbG9nU3VyZmFjZSgBMAESSQoTT25VcGRhdGVEaWFs",
            "b2dMYXllchIWLnJwYy5VcGRhdGVEaWFsb2dMYXllchoWLnJwYy5VcGRhdGVE",
            "aWFsb2dMYXllcigBMAFCfwoqY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz",
            "ZXIuaW50ZXJuYWwucnBjQg5XZWJEaWFsb2dQcm90b6oCIkRvdE5ldEJyb3dz",
            "ZXIuQnJvd3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoOV2ViRGlh",
            "bG9nUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2Zl",
            "YXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading each dependency's Descriptor property runs that class's own static initializer
      // first, so the dependencies are built before this file. The GeneratedClrTypeInfo entries
      // are matched to messages by position, so their order must follow the message order inside
      // the serialized descriptor. Each string array lists the C# property names of a message's
      // fields. "Stage" names the oneof that holds Subscribe, Request or Response in
      // UpdateDialogSurface and UpdateDialogLayer. The two Response classes pass null because they
      // declare no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DialogClosed), global::DotNetBrowser.Browser.Internal.Rpc.DialogClosed.Parser, new[]{ "WebDialogId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DialogBoundsUpdated), global::DotNetBrowser.Browser.Internal.Rpc.DialogBoundsUpdated.Parser, new[]{ "WebDialogId", "Bounds", "ScaleFactor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Request.Parser, new[]{ "SurfaceId", "ScaleFactor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogSurface.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Request.Parser, new[]{ "ContextId", "ScaleFactor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.UpdateDialogLayer.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
