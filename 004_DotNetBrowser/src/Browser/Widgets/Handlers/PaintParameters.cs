using System;
using DotNetBrowser.Geometry;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Widgets.Handlers
{
    /// <summary>
    /// An event that is called when browser view should be painted.
    /// </summary>
    public class PaintParameters : System.EventArgs
    {
        /// <summary>
        /// The rectangle that has to be painted. 
        /// </summary>
        public Rectangle DirtyRect { get; }

        /// <summary>
        /// The current device scale factor.
        /// </summary>
        public double ScaleFactor { get; }

        /// <summary>
        /// The rendered browser view.
        /// </summary>
        public Bitmap View { get; }


        /// <summary>
        /// DirtyRect marks only the part of View that changed, so a receiver can repaint that
        /// region instead of the whole bitmap; ScaleFactor relates its coordinates to device
        /// pixels.
        /// </summary>
        internal PaintParameters(Bitmap view, double scaleFactor, Rectangle dirtyRect)
        {
            View = view;
            ScaleFactor = scaleFactor;
            DirtyRect = dirtyRect;
        }
    }
}
