/*
 * Represents an RGBA color in which each channel is a float from 0 to 1, checked on construction.
 * Every text output goes through ToString(format, provider), which handles G for labeled channel
 * values and RGB or RGBA for hex strings made by scaling each channel to 0..255. Equality compares
 * all four channels and the hash mixes the same four, so equal colors hash alike.
 */
using System;
using System.Globalization;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Ui
{
    public sealed class Color : IFormattable
    {
        private const string RgbaFormat = "RGBA";
        private const string RgbFormat = "RGB";
        private const string GeneralFormat = "G";

        public float Alpha { get; }
        public float Blue { get; }
        public float Green { get; }
        public float Red { get; }
        
        /// <summary>
        /// Alpha defaults to fully opaque; any channel outside [0, 1] throws
        /// ArgumentOutOfRangeException before a field is set.
        /// </summary>
        public Color(float red, float green, float blue, float alpha = 1.0f)
        {
            Validations.Float.InRange(red, 0.0f, 1.0f, nameof(red));
            Validations.Float.InRange(green, 0.0f, 1.0f, nameof(green));
            Validations.Float.InRange(blue, 0.0f, 1.0f, nameof(blue));
            Validations.Float.InRange(alpha, 0.0f, 1.0f, nameof(alpha));

            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        /// <summary>
        /// A null or empty format means G and a null provider means the current culture; the format
        /// is upper-cased, so "rgba" is accepted like "RGBA".
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (string.IsNullOrEmpty(format))
            {
                format = GeneralFormat;
            }

            if (ReferenceEquals(null, formatProvider))
            {
                formatProvider = CultureInfo.CurrentCulture;
            }

            format = format.ToUpperInvariant();

            switch (format)
            {
                case GeneralFormat:
                    return $"{nameof(Red)}: {Red}, {nameof(Green)}: {Green}, {nameof(Blue)}: {Blue}, {nameof(Alpha)}: {Alpha}";
                case RgbaFormat:
                case RgbFormat:
                    // Each channel is scaled to 0..255 and rounded with midpoints going to the
                    // even number: Red 0.5 gives 127.5, which rounds to 128 and prints as "80",
                    // and 1.0 prints as "FF".
                    var redHex = ((int) Math.Round(Red * 255.0f)).ToString("X2", formatProvider);
                    var greenHex = ((int) Math.Round(Green * 255.0f)).ToString("X2", formatProvider);
                    var blueHex = ((int) Math.Round(Blue * 255.0f)).ToString("X2", formatProvider);
                    // Only RGBA contains an A, so one branch serves both formats and appends the
                    // alpha byte last, e.g. red at half alpha gives "FF000080".
                    if (format.Contains("A"))
                    {
                        var alphaHex = ((int) Math.Round(Alpha * 255.0f)).ToString("X2", formatProvider);
                        return redHex + greenHex + blueHex + alphaHex;
                    }

                    return redHex + greenHex + blueHex;
                // Any other format, such as "HEX", throws FormatException listing the three
                // supported ones.
                default:
                    throw new FormatException($"The {format} format string is not supported. Supported format " +
                                              $"strings are: {GeneralFormat}, {RgbFormat}, {RgbaFormat}");
            }
        }

        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Hands off to the private typed Equals, which compares every channel.
            return obj is Color && Equals((Color) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications by 397 wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                var hashCode = Alpha.GetHashCode();
                hashCode = (hashCode * 397) ^ Blue.GetHashCode();
                hashCode = (hashCode * 397) ^ Green.GetHashCode();
                hashCode = (hashCode * 397) ^ Red.GetHashCode();
                return hashCode;
            }
        }

        public string ToHexRGB()
        {
            return ToString(RgbFormat);
        }

        public string ToHexRGBA()
        {
            return ToString(RgbaFormat);
        }

        public override string ToString()
        {
            return ToString(null, CultureInfo.CurrentCulture);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        bool Equals(Color other)
        {
            return Alpha.Equals(other.Alpha) && Blue.Equals(other.Blue) && Green.Equals(other.Green) &&
                   Red.Equals(other.Red);
        }
    }
}
