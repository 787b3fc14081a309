/*
 * Builds, once per process, the Protocol Buffers file descriptor for the context-menu RPC messages
 * and exposes it through a static property. The static constructor decodes a Base64 descriptor and
 * links it to the descriptors of the six files it imports. It then attaches CLR type information
 * so the protobuf runtime can map descriptor messages and fields onto the ShowContextMenu,
 * SpellCheckMenu and ContextMenuItem classes and their nested Request, Response and ActionId
 * types. Reading Descriptor triggers this construction first, so callers get a fully linked
 * descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.ContextMenu.Internal.Rpc {

  internal static class ContextMenuServiceReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor assigned in the static constructor. The runtime runs that constructor
    /// before the first access, so a caller never sees it unassigned. If construction fails, the
    /// access throws TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, by the static constructor; nothing shown writes it again.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs in two steps: decode the serialized descriptor bytes, then hand them to
    /// FromGeneratedCode together with the dependency descriptors and type mappings. The
    /// dependencies' own Descriptor properties are read here, so their static constructors run
    /// before this one finishes.
    /// </summary>
    static ContextMenuServiceReflection() {
      // The fragments are joined into one Base64 text before decoding. Malformed text would make
      // Convert.FromBase64String throw FormatException, which surfaces as a
      // TypeInitializationException on first use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9tZW51L2NvbnRleHRfbWVudV9zZXJ2aWNlLnByb3RvEhBycGMuY29udGV4",
            "dF9tZW51Ghtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aGnJwYy9tZWRp",
            "YS9tZWRpYV90eXBlLnByb3RvGhVycGMvdWkvZ2VvbWV0cnkucHJvdG8aIHJw",
            "Yy9tZW51L2NvbnRleHRfbWVudV90eXBlLnByb3RvGihycGMvbWVudS9jb250",
            "ZXh0X21lbnVfY29udGVudF90eXBlLnByb3RvGhVycGMvaWRlbnRpZmllcnMu",
            "cHJvdG8iiAcKD1Nob3dDb250ZXh0TWVudRIaCgZ0YXJnZXQYASABKAsyCi5C",
            "cm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASPAoHcmVxdWVzdBgDIAEo",
            "CzIpLnJwYy5jb250ZXh0X21lbnUuU2hvd0NvbnRleHRNZW51LlJlcXVlc3RI",
            "ABI+CghyZXNwb25zZRgEIAEoCzIqLnJwYy5jb250ZXh0X21lbnUuU2hvd0Nv",
            "bnRleHRNZW51LlJlc3BvbnNlSAAatAQKB1JlcXVlc3QSHgoKYnJvd3Nlcl9p",
            "ZBgBIAEoCzIKLkJyb3dzZXJJZBIcCghsb2NhdGlvbhgCIAEoCzIKLnJwYy5Q",
            "b2ludBIQCghsaW5rX3VybBgDIAEoCRIRCglsaW5rX3RleHQYBCABKAkSDwoH",
            "c3JjX3VybBgFIAEoCRIQCghwYWdlX3VybBgGIAEoCRIRCglmcmFtZV91cmwY",
            "ByABKAkSFQoNc2VsZWN0ZWRfdGV4dBgIIAEoCRIVCg1mcmFtZV9jaGFyc2V0",
            "GAkgASgJEigKCm1lZGlhX3R5cGUYCiABKA4yFC5ycGMubWVkaWEuTWVkaWFU",
            "eXBlEj4KE2V4dGVuc2lvbl9tZW51X2l0ZW0YCyADKAsyIS5ycGMuY29udGV4",
            "dF9tZW51LkNvbnRleHRNZW51SXRlbRI6ChBzcGVsbF9jaGVja19tZW51GAwg",
            "ASgLMiAucnBjLmNvbnRleHRfbWVudS5TcGVsbENoZWNrTWVudRIVCg1pc19t",
            "YWluX2ZyYW1lGA0gASgIEj4KDGNvbnRlbnRfdHlwZRgOIAMoDjIoLnJwYy5j",
            "b250ZXh0X21lbnUuQ29udGV4dE1lbnVDb250ZW50VHlwZRIaCghmcmFtZV9p",
            "ZBgPIAEoCzIILkZyYW1lSWQ6SfLiGkVjb20udGVhbWRldi5qeGJyb3dzZXIu",
            "YnJvd3Nlci5jYWxsYmFjay5TaG93Q29udGV4dE1lbnVDYWxsYmFjay5QYXJh",
            "bXMahQEKCFJlc3BvbnNlEkUKGHNlbGVjdF9jb250ZXh0X21lbnVfaXRlbRgB",
            "IAEoCzIhLnJwYy5jb250ZXh0X21lbnUuQ29udGV4dE1lbnVJdGVtSAASKAoG",
            "Y2FuY2VsGAIgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SABCCAoGYWN0",
            "aW9uQgcKBXN0YWdlIqEBCg5TcGVsbENoZWNrTWVudRIXCg9taXNzcGVsbGVk",
            "X3dvcmQYASABKAkSHQoVZGljdGlvbmFyeV9zdWdnZXN0aW9uGAIgAygJEigK",
            "IGFkZF90b19kaWN0aW9uYXJ5X21lbnVfaXRlbV90ZXh0GAMgASgJOi3y4hop",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLm1lbnUuU3BlbGxDaGVja01lbnUisQIK",
            "D0NvbnRleHRNZW51SXRlbRI9CglhY3Rpb25faWQYASABKAsyKi5ycGMuY29u",
            "dGV4dF9tZW51LkNvbnRleHRNZW51SXRlbS5BY3Rpb25JZBIzCgR0eXBlGAIg",
            "ASgOMiUucnBjLmNvbnRleHRfbWVudS5Db250ZXh0TWVudUl0ZW1UeXBlEgwK",
            "BHRleHQYAyABKAkSDwoHZW5hYmxlZBgEIAEoCBIPCgdjaGVja2VkGAUgASgI",
            "Ei8KBGl0ZW0YBiADKAsyIS5ycGMuY29udGV4dF9tZW51LkNvbnRleHRNZW51",
            "SXRlbRoZCghBY3Rpb25JZBINCgV2YWx1ZRgBIAEoBTou8uIaKmNvbS50ZWFt",
            "ZGV2Lmp4YnJvd3Nlci5tZW51LkNvbnRleHRNZW51SXRlbTJzChJDb250ZXh0",
            "TWVudVNlcnZpY2USXQoRT25TaG93Q29udGV4dE1lbnUSIS5ycGMuY29udGV4",
            "dF9tZW51LlNob3dDb250ZXh0TWVudRohLnJwYy5jb250ZXh0X21lbnUuU2hv",
            "d0NvbnRleHRNZW51KAEwAUJ/CiJjb20udGVhbWRldi5qeGJyb3dzZXIuaW50",
            "ZXJuYWwucnBjQhBDb250ZXh0TWVudVByb3RvqgImRG90TmV0QnJvd3Nlci5D",
            "b250ZXh0TWVudS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoQQ29udGV4",
            "dE1lbnVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBf",
            "ZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The dependency array supplies already-built descriptors for the imported files, so field
      // types defined elsewhere, such as Empty or the browser and frame identifiers, can be
      // resolved. In the type tree, the outer info passes null for file-level enums and
      // extensions, then lists the top-level messages. In each message entry, the string arrays
      // name the C# properties for its fields in order and then its oneof groups. For example,
      // ShowContextMenu maps four fields to Target, Subscribe, Request and Response and has one
      // oneof, Stage, while Response has one named Action. The final argument lists nested
      // messages, such as Request and Response under ShowContextMenu.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Media.Internal.Rpc.MediaTypeReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Menu.Internal.ContextMenuTypeReflection.Descriptor, global::DotNetBrowser.Menu.Internal.Rpc.ContextMenuContentTypeReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu), global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Request), global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Request.Parser, new[]{ "BrowserId", "Location", "LinkUrl", "LinkText", "SrcUrl", "PageUrl", "FrameUrl", "SelectedText", "FrameCharset", "MediaType", "ExtensionMenuItem", "SpellCheckMenu", "IsMainFrame", "ContentType", "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Response), global::DotNetBrowser.ContextMenu.Internal.Rpc.ShowContextMenu.Types.Response.Parser, new[]{ "SelectContextMenuItem", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.SpellCheckMenu), global::DotNetBrowser.ContextMenu.Internal.Rpc.SpellCheckMenu.Parser, new[]{ "MisspelledWord", "DictionarySuggestion", "AddToDictionaryMenuItemText" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.ContextMenuItem), global::DotNetBrowser.ContextMenu.Internal.Rpc.ContextMenuItem.Parser, new[]{ "ActionId", "Type", "Text", "Enabled", "Checked", "Item" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.ContextMenu.Internal.Rpc.ContextMenuItem.Types.ActionId), global::DotNetBrowser.ContextMenu.Internal.Rpc.ContextMenuItem.Types.ActionId.Parser, new[]{ "Value" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
