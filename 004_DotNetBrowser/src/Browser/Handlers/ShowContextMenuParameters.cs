using System.Collections.Generic;
using DotNetBrowser.ContextMenu;
using DotNetBrowser.Geometry;
using DotNetBrowser.Media;
using DotNetBrowser.SpellCheck;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Describes context menu event. Includes all the relevant metadata about the location on the web page.
    /// Could also be used for generating a custom context menu.
    /// </summary>
    public sealed class ShowContextMenuParameters : BrowserParameters
    {
        /// <summary>
        /// Context menu items of active browser extensions.
        /// </summary>
        public IEnumerable<ContextMenuItem> ExtensionMenuItems { get; }

        /// <summary>
        /// Character encoding of the subframe that generated the <see cref="ContextMenuParameters"/>.
        /// </summary>
        public string FrameCharset { get; }

        /// <summary>
        /// URL of the subframe that generated the <see cref="ContextMenuParameters"/>.
        /// </summary>
        public string FrameUrl { get; }

        /// <summary>
        /// Returns whether the context menu was generated in the main frame.
        /// </summary>
        public bool IsMainFrame { get; }

        /// <summary>
        /// Hyperlink text. Could be empty, e.g. if user has selected an image with hyperlink.
        /// </summary>
        public string LinkText { get; }

        /// <summary>
        /// Hyperlink to the page pointed at by a anchor element, if any, and an empty string if there is none.
        /// </summary>
        public string LinkUrl { get; }

        /// <summary>
        /// Coordinates of the context menu.
        /// </summary>
        public Point Location { get; }

        /// <summary>
        /// Media type.
        /// </summary>
        public MediaType MediaType { get; }

        /// <summary>
        /// URL of the top level page that the context menu was activated on.
        /// </summary>
        public string PageUrl { get; }

        /// <summary>
        /// Returns the text of the selection that the context menu was activated on or an empty string, if there is no selection.
        /// </summary>
        public string SelectedText { get; }

        /// <summary>
        /// The URL of the media element that the context menu was activated on, such as image, video or audio.
        /// </summary>
        public string SourceUrl { get; }

        /// <summary>
        /// <see cref="SpellCheck.SpellCheckMenu"/>of the clickable misspelled word, which was used to activate the context menu.
        /// </summary>
        public SpellCheckMenu SpellCheckMenu { get; }

        /// <summary>
        /// All values are stored as given, without checks; extensionMenuItems is kept by reference,
        /// not copied.
        /// </summary>
        internal ShowContextMenuParameters(IBrowser browser, Point location, string linkUrl, string linkText,
                                           string sourceUrl, string pageUrl, string frameUrl, bool isMainFrame,
                                           string selectedText, string frameCharset, MediaType mediaType,
                                           IEnumerable<ContextMenuItem> extensionMenuItems,
                                           SpellCheckMenu spellCheckMenu) : base(browser)
        {
            Location = location;
            LinkUrl = linkUrl;
            LinkText = linkText;
            SourceUrl = sourceUrl;
            PageUrl = pageUrl;
            FrameUrl = frameUrl;
            IsMainFrame = isMainFrame;
            SelectedText = selectedText;
            FrameCharset = frameCharset;
            MediaType = mediaType;
            ExtensionMenuItems = extensionMenuItems;
            SpellCheckMenu = spellCheckMenu;
        }

        /// <summary>
        /// ExtensionMenuItems is printed through the collection's own ToString, which may not list
        /// the items.
        /// </summary>
        public override string ToString()
        {
            return $"ContextMenuArgs{{location={Location}, linkURL='{LinkUrl}', "
                 + $"linkText='{LinkText}', srcURL='{SourceUrl}', pageURL='{PageUrl}', "
                 + $"frameURL='{FrameUrl}', isMainFrame={IsMainFrame}, "
                 + $"selectionText='{SelectedText}', frameCharset='{FrameCharset}', "
                 + $"mediaType={MediaType}, extensionMenuItems='{ExtensionMenuItems}', "
                 + $"spellCheckMenu='{SpellCheckMenu}'}}";
        }
    }
}
