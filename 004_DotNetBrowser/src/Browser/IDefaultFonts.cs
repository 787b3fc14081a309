/*
 * Lists the available fonts and holds the font chosen for each generic family. Only the list is
 * read-only.
 */
namespace DotNetBrowser.Browser
{
    using System.Collections.Generic;
    using DotNetBrowser.Ui;

    public interface IDefaultFonts
    {
        IReadOnlyList<Font> Available { get; }

        Font Standard { get; set; }

        Font Serif { get; set; }

        Font SansSerif { get; set; }

        Font FixedWidth { get; set; }

        Font Mathematical { get; set; }
    }
}
