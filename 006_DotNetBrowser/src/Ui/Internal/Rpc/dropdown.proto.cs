/*
 * Builds the protobuf file descriptor for ui/dropdown.proto once per process and exposes it
 * through Descriptor. The static constructor decodes an embedded Base64 descriptor. It then binds
 * the descriptor to the DropdownItem and DropdownItems message classes and their parsers, so that
 * reflection can map descriptor fields to CLR properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/dropdown.proto</summary>
  internal static class DropdownReflection {

    #region Descriptor
    /// <summary>File descriptor for ui/dropdown.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter runs the static constructor first, so callers see the built descriptor
      // rather than null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DropdownReflection() {
      // The pieces are joined before decoding, so how the literal is split across lines does not
      // matter.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChF1aS9kcm9wZG93bi5wcm90bxIDcnBjIpQBCgxEcm9wZG93bkl0ZW0SDQoF",
            "aW5kZXgYASABKAUSDQoFbGFiZWwYAiABKAkSDwoHZW5hYmxlZBgDIAEoCBIQ",
            "CghvcHRncm91cBgEIAEoCBIPCgdjaGVja2VkGAUgASgIOjLy4houY29tLnRl",
            "YW1kZXYuanhicm93c2VyLnVpLmludGVybmFsLkRyb3Bkb3duSXRlbSIwCg1E",
            "cm9wZG93bkl0ZW1zEh8KBGl0ZW0YASADKAsyES5ycGMuRHJvcGRvd25JdGVt",
            "QnMKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCDURy",
            "b3Bkb3duUHJvdG+qAh1Eb3ROZXRCcm93c2VyLlVpLkludGVybmFsLlJwY5ID",
            "CQgCwj4EEAMYAJLkGg1Ecm9wZG93blByb3RvYghlZGl0aW9uc3DpB3oiZ29v",
            "Z2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMu",
            "cHJvdG8="));
      // The empty array links no dependency descriptors. Property names pair by position with each
      // message's fields. The nulls mean there are no top-level enums or extensions, and no
      // oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.DropdownItem), global::DotNetBrowser.Ui.Internal.Rpc.DropdownItem.Parser, new[]{ "Index", "Label", "Enabled", "Optgroup", "Checked" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.DropdownItems), global::DotNetBrowser.Ui.Internal.Rpc.DropdownItems.Parser, new[]{ "Item" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
