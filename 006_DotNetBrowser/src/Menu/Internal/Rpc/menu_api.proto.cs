#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Menu.Internal.Rpc {
  /// <summary>
  /// The context menu content types.
  /// </summary>
  internal enum ContextMenuContentType {
    /// <summary>Context Menu Content Types are unspecified</summary>
    [pbr::OriginalName("CONTEXT_MENU_CONTENT_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// These numbers are the protobuf wire values. An existing member must keep its number, or a
    /// value sent by the engine would be read as a different content type.
    /// </summary>
    [pbr::OriginalName("CUSTOM")] Custom = 1,
    /// <summary>A generic page context.</summary>
    [pbr::OriginalName("PAGE")] Page = 2,
    /// <summary>Context menu is over a (i)frame.</summary>
    [pbr::OriginalName("FRAME")] Frame = 3,
    /// <summary>Content is an anchor that may link to a location.</summary>
    [pbr::OriginalName("LINK")] Link = 4,
    [pbr::OriginalName("SMART_SELECTION")] SmartSelection = 5,
    /// <summary>Content is an image.</summary>
    [pbr::OriginalName("MEDIA_IMAGE")] MediaImage = 6,
    [pbr::OriginalName("SEARCH_WEB_FOR_IMAGE")] SearchWebForImage = 7,
    /// <summary>Content is a video.</summary>
    [pbr::OriginalName("MEDIA_VIDEO")] MediaVideo = 8,
    /// <summary>Content is an audio player.</summary>
    [pbr::OriginalName("MEDIA_AUDIO")] MediaAudio = 9,
    /// <summary>Content is a Canvas object.</summary>
    [pbr::OriginalName("MEDIA_CANVAS")] MediaCanvas = 10,
    /// <summary>Content is a plugin.</summary>
    [pbr::OriginalName("MEDIA_PLUGIN")] MediaPlugin = 11,
    /// <summary>Content is a file.</summary>
    [pbr::OriginalName("MEDIA_FILE")] MediaFile = 12,
    /// <summary>
    /// The user is on editable content, such as textarea or
    /// contentEditable=true, or when a PDF has form fields focused.
    /// </summary>
    [pbr::OriginalName("EDITABLE")] Editable = 13,
    [pbr::OriginalName("COPY")] Copy = 14,
    /// <summary>The user is on text with a partial translation popup.</summary>
    [pbr::OriginalName("PARTIAL_TRANSLATE")] PartialTranslate = 15,
    [pbr::OriginalName("SEARCH_PROVIDER")] SearchProvider = 16,
    /// <summary>This context menu is related to the print feature.</summary>
    [pbr::OriginalName("PRINT")] Print = 17,
    /// <summary>
    /// OriginalName holds the proto spelling used by reflection and JSON formatting, so it must
    /// stay unchanged when the C# member is renamed.
    /// </summary>
    [pbr::OriginalName("ALL_EXTENSION")] AllExtension = 18,
    [pbr::OriginalName("CURRENT_EXTENSION")] CurrentExtension = 19,
    [pbr::OriginalName("DEVELOPER")] Developer = 20,
    /// <summary>Content is an extension for unpacked extensions in devtools.</summary>
    [pbr::OriginalName("DEVTOOLS_UNPACKED_EXT")] DevtoolsUnpackedExt = 21,
    [pbr::OriginalName("PRINT_PREVIEW")] PrintPreview = 22,
    /// <summary>
    /// Numbering jumps from 22 to 24, so 23 has no member. A received 23 still converts to this
    /// enum as an unnamed value rather than failing.
    /// </summary>
    [pbr::OriginalName("EXISTING_LINK_TO_TEXT")] ExistingLinkToText = 24,
    /// <summary>
    /// This type should be used to render autofill options that allow the user
    /// to autofill their fields.
    /// </summary>
    [pbr::OriginalName("AUTOFILL")] Autofill = 25,
  }

  #endregion
}

#endregion Designer generated code
