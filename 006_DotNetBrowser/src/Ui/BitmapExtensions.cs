namespace DotNetBrowser.Ui
{
    /// <summary>
    /// Converts the bitmap message of the engine to the public bitmap.
    /// </summary>
    internal static class BitmapExtensions
    {
        /// <summary>
        /// The pixels are copied out of the message as they are: BGRA, 4 bytes per pixel, row by
        /// row. An absent message gives null.
        /// </summary>
        internal static Bitmap ToBitmap(this Internal.Rpc.Bitmap bitmap) =>
            bitmap == null ? null : new Bitmap(Geometry.GeometryExtensions.ToSize(bitmap.Size), bitmap.Pixels.ToByteArray());
    }
}
