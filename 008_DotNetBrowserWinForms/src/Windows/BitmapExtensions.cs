using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Bitmap = DotNetBrowser.Ui.Bitmap;

namespace DotNetBrowser.Windows
{
    /// <summary>
    /// Turns the browser's BGRA frames (4 bytes a pixel, premultiplied) into GDI+ bitmaps.
    /// </summary>
    internal static class BitmapExtensions
    {
        /// <summary>
        /// A new bitmap holding all pixels of the frame, resized by the scale when it is not 1.
        /// </summary>
        public static System.Drawing.Bitmap ToBitmap(this Bitmap bitmap, PixelFormat pixelFormat, double scale)
        {
            var width = (int) bitmap.Size.Width;
            var height = (int) bitmap.Size.Height;
            var result = new System.Drawing.Bitmap(width, height, pixelFormat);
            result.CopyPixels(bitmap, new Rectangle(0, 0, width, height));
            if (scale == 1)
            {
                return result;
            }

            using (result)
            {
                return new System.Drawing.Bitmap(result, (int) (width * scale), (int) (height * scale));
            }
        }

        /// <summary>
        /// Copies the given area of the frame, row by row, into the same area of the target. Both
        /// have the frame's size. The whole target is locked: libgdiplus misplaces the rows of a
        /// locked part.
        /// </summary>
        public static void CopyPixels(this System.Drawing.Bitmap target, Bitmap bitmap, Rectangle area)
        {
            var pixels = (byte[]) bitmap.Pixels;
            var frameStride = (int) bitmap.Size.Width * 4;
            var data = target.LockBits(new Rectangle(Point.Empty, target.Size), ImageLockMode.ReadWrite,
                target.PixelFormat);
            try
            {
                for (var row = area.Y; row < area.Bottom; row++)
                {
                    Marshal.Copy(pixels, row * frameStride + area.X * 4, data.Scan0 + row * data.Stride + area.X * 4,
                        area.Width * 4);
                }
            }
            finally
            {
                target.UnlockBits(data);
            }
        }
    }
}
