using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Static methods for <see cref="IPaintable"/>.
    /// </summary>
    internal static class PaintableExtensions
    {
        /// <summary>
        /// The number of bytes per pixel.
        /// </summary>
        private const int ColorSpace = 4;

        /// <summary>
        /// Renders the dirty rectangle of the <paramref name="paintable"/> with
        /// the <paramref name="scaleFactor"/>, copied out of the shared memory
        /// <paramref name="memoryId"/> through the <paramref name="toolkitLibrary"/>.
        /// </summary>
        internal static void Repaint(
            this IPaintable paintable, ToolkitLibrary toolkitLibrary, double scaleFactor, Size size,
            Rectangle dirtyRect, long memoryId)
        {
            // The changed rectangle must lie entirely within the view. If it doesn't, nothing is
            // resized or painted and the handler is not called.
            var bounds = new Rectangle(Point.Empty, size);
            if (!bounds.Contains(dirtyRect))
            {
                return;
            }
            if (!size.Equals(paintable.Size))
            {
                paintable.Size = size;
            }
            // Holds the whole view at 4 bytes per pixel, not just the dirty part. For example, 800
            // x 600 gives 1,920,000 bytes.
            var pixels = new byte[(int) (size.Width*size.Height)*ColorSpace];
            var dirtyRectUpperLeft = dirtyRect.Origin;
            var dirtyRectSize = dirtyRect.Size;
            // Copies the dirty region out of shared memory into the full-size buffer, using the
            // view width as the row length. When the toolkit library is null, the buffer stays
            // zero-filled.
            toolkitLibrary?.UpdatePixels(memoryId,
                dirtyRectUpperLeft.X, dirtyRectUpperLeft.Y,
                (int) dirtyRectSize.Width, (int) dirtyRectSize.Height,
                (int) size.Width,
                pixels);
            var bitmap = new Bitmap(size, pixels);
            paintable.PaintHandler?.Handle(new PaintParameters(bitmap, scaleFactor, dirtyRect));
        }
    }
}
