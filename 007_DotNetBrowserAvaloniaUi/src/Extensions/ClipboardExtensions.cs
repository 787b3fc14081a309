/*
 * Tells whether the clipboard currently offers text by scanning the format names it advertises.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Avalonia.Input.Platform;

namespace DotNetBrowser.AvaloniaUi.Extensions
{
    internal static class ClipboardExtensions
    {
        public static async Task<bool> ContainsTextAsync(this IClipboard clipboard)
        {
            string[] formats = await clipboard.GetFormatsAsync();
            // A format matches if it is exactly "text" or ends with "plain-text", ignoring case; a
            // null format list gives false, since null == true is false.
            return formats?.Any(format => format.Equals("text", StringComparison.OrdinalIgnoreCase)
                                          || format.EndsWith("plain-text", StringComparison.OrdinalIgnoreCase)) == true;
        }
    }
}
