/*
 * Pairs a Size with the raw pixel bytes of an image; both are fixed at construction and stored as
 * given.
 */
using System.Collections.Generic;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Ui
{
    public sealed class Bitmap
    {
        public IReadOnlyList<byte> Pixels { get; }
        public Size Size { get; }

        internal Bitmap(Size size, IReadOnlyList<byte> pixels)
        {
            Size = size;
            Pixels = pixels;
        }
    }
}
