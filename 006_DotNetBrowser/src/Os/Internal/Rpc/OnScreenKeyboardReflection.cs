#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  /// <summary>Holder for reflection information generated from os/on_screen_keyboard.proto</summary>
  internal static class OnScreenKeyboardReflection {

    #region Descriptor
    /// <summary>
    /// Entry point for protobuf reflection over these messages and their service. It is not null
    /// when read, because the static constructor assigns the backing field before any static member
    /// of the class can be used.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once, before the first access to the class. If anything in it
    /// throws, every later use of the class fails with a TypeInitializationException instead of
    /// retrying.
    /// </summary>
    static OnScreenKeyboardReflection() {
      // The concatenated chunks form one Base64 text of the serialized file descriptor, split
      // across lines only to keep them short. Changing any character either alters the descriptor
      // or makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chtvcy9vbl9zY3JlZW5fa2V5Ym9hcmQucHJvdG8SBnJwYy5vcxoVcnBjL2lk",
            "ZW50aWZpZXJzLnByb3RvGhVycGMvdWkvZ2VvbWV0cnkucHJvdG8aIHJwYy9i",
            "cm93c2VyL2Jyb3dzZXJfd2lkZ2V0LnByb3RvGhtnb29nbGUvcHJvdG9idWYv",
            "ZW1wdHkucHJvdG8icAoiTm90aWZ5T25TY3JlZW5LZXlib2FyZFNob3duUmVx",
            "dWVzdBIoCg13aW5kb3dfaGFuZGxlGAEgASgLMhEucnBjLldpbmRvd0hhbmRs",
            "ZRIgCg1vY2NsdWRlZF9yZWN0GAIgASgLMgkucnBjLlJlY3QiTwojTm90aWZ5",
            "T25TY3JlZW5LZXlib2FyZEhpZGRlblJlcXVlc3QSKAoNd2luZG93X2hhbmRs",
            "ZRgBIAEoCzIRLnJwYy5XaW5kb3dIYW5kbGUi9wIKFFNob3dPblNjcmVlbktl",
            "eWJvYXJkEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3Jp",
            "YmUYAiABKAhIABI3CgdyZXF1ZXN0GAMgASgLMiQucnBjLm9zLlNob3dPblNj",
            "cmVlbktleWJvYXJkLlJlcXVlc3RIABI5CghyZXNwb25zZRgEIAEoCzIlLnJw",
            "Yy5vcy5TaG93T25TY3JlZW5LZXlib2FyZC5SZXNwb25zZUgAGowBCgdSZXF1",
            "ZXN0EigKDXdpbmRvd19oYW5kbGUYASABKAsyES5ycGMuV2luZG93SGFuZGxl",
            "Olfy4hpTY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2su",
            "aW50ZXJuYWwuU2hvd09uU2NyZWVuS2V5Ym9hcmRDYWxsYmFjay5QYXJhbXMa",
            "IgoIUmVzcG9uc2USFgoOa2V5Ym9hcmRfc2hvd24YASABKAhCBwoFc3RhZ2Ui",
            "3wIKFEhpZGVPblNjcmVlbktleWJvYXJkEhoKBnRhcmdldBgBIAEoCzIKLkJy",
            "b3dzZXJJZBITCglzdWJzY3JpYmUYAiABKAhIABI3CgdyZXF1ZXN0GAMgASgL",
            "MiQucnBjLm9zLkhpZGVPblNjcmVlbktleWJvYXJkLlJlcXVlc3RIABI5Cghy",
            "ZXNwb25zZRgEIAEoCzIlLnJwYy5vcy5IaWRlT25TY3JlZW5LZXlib2FyZC5S",
            "ZXNwb25zZUgAGowBCgdSZXF1ZXN0EigKDXdpbmRvd19oYW5kbGUYASABKAsy",
            "ES5ycGMuV2luZG93SGFuZGxlOlfy4hpTY29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmJyb3dzZXIuY2FsbGJhY2suaW50ZXJuYWwuSGlkZU9uU2NyZWVuS2V5Ym9h",
            "cmRDYWxsYmFjay5QYXJhbXMaCgoIUmVzcG9uc2VCBwoFc3RhZ2UyjgMKEE9u",
            "U2NyZWVuS2V5Ym9hcmQSYQobTm90aWZ5T25TY3JlZW5LZXlib2FyZFNob3du",
            "EioucnBjLm9zLk5vdGlmeU9uU2NyZWVuS2V5Ym9hcmRTaG93blJlcXVlc3Qa",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSYwocTm90aWZ5T25TY3JlZW5LZXli",
            "b2FyZEhpZGRlbhIrLnJwYy5vcy5Ob3RpZnlPblNjcmVlbktleWJvYXJkSGlk",
            "ZGVuUmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJYChZPblNob3dP",
            "blNjcmVlbktleWJvYXJkEhwucnBjLm9zLlNob3dPblNjcmVlbktleWJvYXJk",
            "GhwucnBjLm9zLlNob3dPblNjcmVlbktleWJvYXJkKAEwARJYChZPbkhpZGVP",
            "blNjcmVlbktleWJvYXJkEhwucnBjLm9zLkhpZGVPblNjcmVlbktleWJvYXJk",
            "GhwucnBjLm9zLkhpZGVPblNjcmVlbktleWJvYXJkKAEwAUKDAQolY29tLnRl",
            "YW1kZXYuanhicm93c2VyLm9zLmludGVybmFsLnJwY0IVT25TY3JlZW5LZXli",
            "b2FyZFByb3RvqgIdRG90TmV0QnJvd3Nlci5Pcy5JbnRlcm5hbC5ScGOSAwkI",
            "AsI+BBADGACS5BoVT25TY3JlZW5LZXlib2FyZFByb3RvYghlZGl0aW9uc3Dp",
            "B3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29w",
            "dGlvbnMucHJvdG8="));
      // Reading each dependency's Descriptor forces those reflection classes to initialize first,
      // so message types imported from them resolve while this file is built. The type-info tree
      // is positional, with one entry per message in declaration order and property names matched
      // to fields in order. The two leading nulls mean no file-level enums or extensions. For
      // example, ShowOnScreenKeyboard lists four properties, one oneof named Stage, and two nested
      // types, Request with WindowHandle and Response with KeyboardShown. HideOnScreenKeyboard's
      // Response passes null names because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardShownRequest), global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardShownRequest.Parser, new[]{ "WindowHandle", "OccludedRect" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardHiddenRequest), global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardHiddenRequest.Parser, new[]{ "WindowHandle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard), global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request), global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request.Parser, new[]{ "WindowHandle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response), global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response.Parser, new[]{ "KeyboardShown" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard), global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request), global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request.Parser, new[]{ "WindowHandle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response), global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
