/*
 * Converts a DotNetBrowser bitmap's pixel buffer into SkiaSharp and Avalonia images, reading every
 * buffer as premultiplied 32-bit BGRA with width and height truncated to whole pixels. The
 * SkiaSharp conversions pin the managed pixel array and pass the unpinning to SkiaSharp's release
 * callback. The Avalonia conversion goes through ToBitmap, which pins only while the Avalonia
 * bitmap is built. When the scale is not 1, it then redraws the result through ScaleBitmap.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Avalonia;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using DotNetBrowser.Ui;
using SkiaSharp;
using Bitmap = DotNetBrowser.Ui.Bitmap;

namespace DotNetBrowser.AvaloniaUi
{
    /// <summary>
    /// Provides conversion methods for the <see cref="Bitmap"/>.
    /// </summary>
    public static class BitmapExtensions
    {
        /// <summary>
        /// Converts the bitmap into <see cref="SKBitmap"/>.
        /// </summary>
        /// <param name="bitmap">The bitmap to convert.</param>
        /// <returns>The instance of the <see cref="SKBitmap"/> class.</returns>
        public static SKBitmap ToSkBitmap(this Bitmap bitmap)
        {
            var width = (int)bitmap.Size.Width;
            var height = (int)bitmap.Size.Height;
            // A buffer that is already a byte array is used as is; any other sequence is first
            // copied into a new array.
            var pixels = bitmap.Pixels as byte[] ?? bitmap.Pixels.ToArray();
            var skBitmap = new SKBitmap();
            var arrayPin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            // Four bytes per pixel, so RowBytes is width times 4; a 100-pixel row takes 400 bytes.
            var imageInfo = new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul);
            var address = arrayPin.AddrOfPinnedObject();
            var rowBytes = imageInfo.RowBytes;

            // The pin is released only when SkiaSharp calls this release delegate, so the array
            // stays fixed for as long as the bitmap uses its pixels.
            skBitmap.InstallPixels(imageInfo, address, rowBytes, (_, _) => arrayPin.Free());
            return skBitmap;
        }

        /// <summary>
        /// Converts the bitmap into <see cref="SKImage"/>.
        /// </summary>
        /// <param name="bitmap">The bitmap to convert.</param>
        /// <returns>The instance of the <see cref="SKImage"/> class.</returns>
        public static SKImage ToSkImage(this Bitmap bitmap)
        {
            var width = (int)bitmap.Size.Width;
            var height = (int)bitmap.Size.Height;
            var pixels = bitmap.Pixels as byte[] ?? bitmap.Pixels.ToArray();
            var arrayPin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            var imageInfo = new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul);
            var address = arrayPin.AddrOfPinnedObject();
            var rowBytes = imageInfo.RowBytes;

            // Disposing the pixmap at method exit does not unpin the array; the image created
            // below owns the release delegate.
            using var pixmap = new SKPixmap(imageInfo, address, rowBytes);
            return SKImage.FromPixels(pixmap, (_, _) => arrayPin.Free());
        }

        /// <summary>
        /// Converts the bitmap into <see cref="Avalonia.Media.Imaging.Bitmap"/>.
        /// </summary>
        /// <param name="bitmap">The bitmap to convert.</param>
        /// <param name="scaleFactor">The scale factor which is applied to the image.</param>
        /// <returns>The instance of the <see cref="Avalonia.Media.Imaging.Bitmap"/> class.</returns>
        public static Avalonia.Media.Imaging.Bitmap ToUiBitmap(this Bitmap bitmap, double scaleFactor = 1)
        {
            return bitmap.ToBitmap(PixelFormat.Bgra8888, scaleFactor);
        }

        internal static Avalonia.Media.Imaging.Bitmap ScaleBitmap(this Avalonia.Media.Imaging.Bitmap bitmap, double scaleFactor, bool disposeOriginalBitmap = true)
        {
            // Sizes are truncated: scaling a 101-pixel width by 1.5 gives 151.5, which becomes
            // 151.
            var scaledWidth = (int)(bitmap.Size.Width*scaleFactor);
            var scaledHeight = (int)(bitmap.Size.Height*scaleFactor);

            var scaledBitmap = new RenderTargetBitmap(new PixelSize(scaledWidth, scaledHeight));
            using (var context = scaledBitmap.CreateDrawingContext(false))
            {
                context.DrawImage(bitmap, 
                    new Rect(0, 0, bitmap.Size.Width, bitmap.Size.Height), 
                    new Rect(0, 0, scaledWidth, scaledHeight));
            }

            // ToBitmap relies on this default, so its unscaled intermediate bitmap is disposed
            // here.
            if (disposeOriginalBitmap)
            {
                bitmap.Dispose();
            }

            return scaledBitmap;
        }

        internal static Avalonia.Media.Imaging.Bitmap ToBitmap(this Bitmap bitmap, PixelFormat pixelFormat, double scaleFactor)
        {
            var width = (int)bitmap.Size.Width;
            var height = (int)bitmap.Size.Height;
            var arrayPin = GCHandle.Alloc(bitmap.Pixels.ToArray(), GCHandleType.Pinned);
            var pin = arrayPin.AddrOfPinnedObject();
            // The stride of 4 times the width assumes four bytes per pixel with no row padding; 96
            // DPI is passed as the nominal resolution.
            var uiBitmap = new Avalonia.Media.Imaging.Bitmap(pixelFormat, AlphaFormat.Premul, pin, new PixelSize(width, height), new Vector(96, 96), 4 * width);
            // The array is pinned only for the constructor call; afterwards it may move.
            arrayPin.Free();

            // A factor within 0.00001 of 1 counts as unscaled, so 1.000001 returns the bitmap as
            // built.
            if (!(Math.Abs(scaleFactor - 1) < 0.000_01f))
            {
                return uiBitmap.ScaleBitmap(scaleFactor);
            }

            return uiBitmap;
        }
    }
}
