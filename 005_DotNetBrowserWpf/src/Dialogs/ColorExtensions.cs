/*
 * Converts between the browser's UI color, with float channels expected in 0..1, and
 * System.Drawing.Color, with byte channels 0..255, by scaling with 255.
 */
using System;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Wpf.Dialogs
{
    public static class ColorExtensions
    {
        private const float ColorValueMax = 255f;

        public static System.Drawing.Color ToColor(this Color color)
        {
            // Channels are scaled and then rounded with Math.Round's default to-even rule. A red
            // of 0.5 gives 127.5, which becomes 128, while a channel outside 0..1 gives a value
            // that FromArgb rejects.
            var r = (int) Math.Round(color.Red * ColorValueMax);
            var g = (int) Math.Round(color.Green * ColorValueMax);
            var b = (int) Math.Round(color.Blue * ColorValueMax);
            var a = (int) Math.Round(color.Alpha * ColorValueMax);
            return System.Drawing.Color.FromArgb(a, r, g, b);
        }

        public static Color ToUIColor(this System.Drawing.Color color)
        {
            // The reverse is plain division, so the round trip is not exact: 128 comes back as
            // about 0.502.
            float r = color.R / ColorValueMax;
            float g = color.G / ColorValueMax;
            float b = color.B / ColorValueMax;
            float a = color.A / ColorValueMax;
            return new Color(r, g, b, a);
        }
    }
}
