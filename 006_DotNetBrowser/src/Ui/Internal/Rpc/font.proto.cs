/*
 * Builds the protobuf file descriptor for ui/font.proto once per process and exposes it through
 * Descriptor. The static constructor decodes an embedded Base64 descriptor. It binds the
 * descriptor to two enum types, AbsoluteFontSizeCase and FontFamily, and to five message classes
 * with their parsers. Reflection code reading Descriptor can then match each descriptor field to a
 * CLR property, such as Font's FontName and DisplayName.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/font.proto</summary>
  internal static class FontReflection {

    #region Descriptor
    /// <summary>File descriptor for ui/font.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Touching this getter runs the static constructor first. If building the descriptor fails,
      // the error surfaces as a TypeInitializationException here.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once and guards it, so concurrent first reads of Descriptor do
    /// not build two descriptors.
    /// </summary>
    static FontReflection() {
      // The concatenated literal must be valid Base64, or decoding throws FormatException during
      // type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg11aS9mb250LnByb3RvEgNycGMiUAoQRm9udFNpemVJblBpeGVscxINCgV2",
            "YWx1ZRgBIAEoBTot8uIaKWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5Gb250",
            "U2l6ZUluUGl4ZWxzImoKEEFic29sdXRlRm9udFNpemUSJwoEY2FzZRgBIAEo",
            "DjIZLnJwYy5BYnNvbHV0ZUZvbnRTaXplQ2FzZTot8uIaKWNvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci51aS5BYnNvbHV0ZUZvbnRTaXplIkAKCEZvbnROYW1lEg0K",
            "BXZhbHVlGAEgASgJOiXy4hohY29tLnRlYW1kZXYuanhicm93c2VyLnVpLkZv",
            "bnROYW1lIlIKBEZvbnQSEQoJZm9udF9uYW1lGAEgASgJEhQKDGRpc3BsYXlf",
            "bmFtZRgCIAEoCToh8uIaHWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5Gb250",
            "IiQKCEZvbnRMaXN0EhgKBWZvbnRzGAEgAygLMgkucnBjLkZvbnQqfQoUQWJz",
            "b2x1dGVGb250U2l6ZUNhc2USDAoIWFhfU01BTEwQABILCgdYX1NNQUxMEAES",
            "CQoFU01BTEwQAhIKCgZNRURJVU0QAxIJCgVMQVJHRRAEEgsKB1hfTEFSR0UQ",
            "BRIMCghYWF9MQVJHRRAGEg0KCVhYWF9MQVJHRRAHKnIKCkZvbnRGYW1pbHkS",
            "GwoXRk9OVF9GQU1JTFlfVU5TUEVDSUZJRUQQABIRCg1TVEFOREFSRF9GT05U",
            "EAESCQoFU0VSSUYQAhIOCgpTQU5TX1NFUklGEAMSDwoLRklYRURfV0lEVEgQ",
            "BBIICgRNQVRIEAVCawolY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmludGVy",
            "bmFsLnJwY0IJRm9udFByb3RvqgIdRG90TmV0QnJvd3Nlci5VaS5JbnRlcm5h",
            "bC5ScGOSAwkIAsI+BBADGACS5BoJRm9udFByb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // The first argument lists the enum types and the last lists the messages. Within each
      // message, property names pair by position with descriptor fields, so reordering a names
      // array would bind properties to the wrong fields. The null arguments mean there are no
      // extensions, oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.AbsoluteFontSizeCase), typeof(global::DotNetBrowser.Ui.Internal.Rpc.FontFamily), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels), global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.AbsoluteFontSize), global::DotNetBrowser.Ui.Internal.Rpc.AbsoluteFontSize.Parser, new[]{ "Case" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.FontName), global::DotNetBrowser.Ui.Internal.Rpc.FontName.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.Font), global::DotNetBrowser.Ui.Internal.Rpc.Font.Parser, new[]{ "FontName", "DisplayName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.FontList), global::DotNetBrowser.Ui.Internal.Rpc.FontList.Parser, new[]{ "Fonts" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
