/*
 * Maps RPC font messages to public Font objects, keeping each font's name and display name, either
 * one at a time or for a whole repeated field.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;

namespace DotNetBrowser.Ui
{
    using Ui = DotNetBrowser.Ui.Internal.Rpc;

    internal static class FontExtensions
    {
        internal static Font ToFont(this Ui.Font fontRpc)
        {
            return new Font(fontRpc.FontName, fontRpc.DisplayName);
        }

        internal static IReadOnlyList<Font> ToFonts(this RepeatedField<Ui.Font> fontsRpc)
        {
            // The fonts are copied into a new list in their original order, and an empty field
            // gives an empty list.
            return fontsRpc.Select(fontRpc => fontRpc.ToFont()).ToList().AsReadOnly();
        }
    }
}
