/*
 * Per-browser settings covering JavaScript, clipboard access, images, storage, plugins,
 * scrollbars, background, encoding, fonts, color scheme and WebRTC IP policy, each readable and
 * writable except fonts.
 */
namespace DotNetBrowser.Browser
{
    using DotNetBrowser.Ui;

    public interface IBrowserSettings : IAutoDisposable
    {
        bool AllowJavaScriptAccessClipboard { get; set; }

        bool AllowLoadingImagesAutomatically { get; set; }

        bool AllowRunningInsecureContent { get; set; }

        bool AllowScriptsToCloseWindows { get; set; }

        Color DefaultBackgroundColor { get; set; }

        string DefaultEncoding { get; set; }

        FontSize DefaultFontSize { get; set; }

        /// <summary>
        /// This is the only getter-only setting; fonts are changed through the setters on the
        /// returned IDefaultFonts object.
        /// </summary>
        IDefaultFonts DefaultFonts { get; }

        bool ImagesEnabled { get; set; }

        bool JavaScriptEnabled { get; set; }

        bool LocalStorageEnabled { get; set; }

        bool OverscrollHistoryNavigationEnabled { get; set; }

        bool PluginsEnabled { get; set; }

        /// <summary>
        /// PreferredColorScheme defines only Dark = 1 and Light = 2, so its default value 0 matches
        /// no named member.
        /// </summary>
        PreferredColorScheme PreferredColorScheme { get; set; }

        bool ScrollbarsHidden { get; set; }

        bool TransparentBackgroundEnabled { get; set; }

        WebRtcIpHandlingPolicy WebRtcIpHandlingPolicy { get; set; }
    }
}
