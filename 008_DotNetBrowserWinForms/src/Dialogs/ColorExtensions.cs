using System;

namespace DotNetBrowser.WinForms.Dialogs
{
    /// <summary>
    /// Extensions to convert System.Drawing.Color to Ui.Color and vice versa.
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// Value's maximum defined in RGBA color in the UI package.
        /// </summary>
        private const float ColorValueMax = 255;

        /// <summary>
        /// Converts UI color to System.Drawing.Color
        /// </summary>
        public static System.Drawing.Color ToColor(this Ui.Color color)
        {
            // UI channels are assumed to lie in 0..1. For example, 0.5 becomes Round(127.5) = 128
            // under banker's rounding. A value outside 0..1 gives a number outside 0..255, and
            // FromArgb throws.
            var r = (int) Math.Round(color.Red * ColorValueMax);
            var g = (int) Math.Round(color.Green * ColorValueMax);
            var b = (int) Math.Round(color.Blue * ColorValueMax);
            var a = (int) Math.Round(color.Alpha * ColorValueMax);
            return System.Drawing.Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Converts System.Drawing.Color to UI color.
        /// </summary>
        public static Ui.Color ToUIColor(this System.Drawing.Color color)
        {
            // Byte channels are divided by 255, so 128 becomes about 0.502, and converting back
            // gives 128 again.
            var r = color.R / ColorValueMax;
            var g = color.G / ColorValueMax;
            var b = color.B / ColorValueMax;
            var a = color.A / ColorValueMax;
            return new Ui.Color(r, g, b, a);
        }
    }
}
