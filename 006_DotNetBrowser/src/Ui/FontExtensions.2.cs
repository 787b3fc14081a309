/*
 * Maps RPC font messages to public Font values; ToFonts converts each element with ToFont and
 * returns a read-only list in the same order as the repeated field.
 */
using Google.Protobuf.Collections;

namespace DotNetBrowser.Ui
{
    using System.Collections.Generic;
    using System.Linq;

    internal static class FontExtensions
    {
        internal static Font ToFont(this DotNetBrowser.Ui.Internal.Rpc.Font fontRpc)
        {
            return new Font(fontRpc.FontName, fontRpc.DisplayName);
        }
        
        internal static IReadOnlyList<Font> ToFonts(this RepeatedField<DotNetBrowser.Ui.Internal.Rpc.Font> fontsRpc)
        {
            return fontsRpc.Select(fontRpc => fontRpc.ToFont()).ToList().AsReadOnly();
        }
    }
}
