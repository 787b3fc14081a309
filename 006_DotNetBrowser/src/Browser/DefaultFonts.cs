/*
 * Maps each generic font family to a get and set pair on the browser settings service. Every read
 * and write here is therefore a blocking engine round trip, and nothing is stored in this object.
 */
using System.Collections.Generic;
using DotNetBrowser.Ui.Internal.Rpc;
using Font = DotNetBrowser.Ui.Font;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// The fonts the browser's pages get by default, one per generic family, read and written
    /// through the browser's settings.
    /// </summary>
    internal class DefaultFonts : IDefaultFonts
    {
        private readonly BrowserSettingsRpcService settings;

        public DefaultFonts(BrowserSettingsRpcService settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Fetches a new list on each access; the results are not cached.
        /// </summary>
        public IReadOnlyList<Font> Available => settings.GetFontList();

        public Font Standard
        {
            get => settings.GetFont(FontFamily.StandardFont);
            // SetFont rejects a null font before any request is sent.
            set => settings.SetFont(FontFamily.StandardFont, value);
        }

        public Font Serif
        {
            get => settings.GetFont(FontFamily.Serif);
            set => settings.SetFont(FontFamily.Serif, value);
        }

        public Font SansSerif
        {
            get => settings.GetFont(FontFamily.SansSerif);
            set => settings.SetFont(FontFamily.SansSerif, value);
        }

        public Font FixedWidth
        {
            get => settings.GetFont(FontFamily.FixedWidth);
            set => settings.SetFont(FontFamily.FixedWidth, value);
        }

        public Font Mathematical
        {
            get => settings.GetFont(FontFamily.Math);
            // The Mathematical property uses the family named Math.
            set => settings.SetFont(FontFamily.Math, value);
        }
    }
}
