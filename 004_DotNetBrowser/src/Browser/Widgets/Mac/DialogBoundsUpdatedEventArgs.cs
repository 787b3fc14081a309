/*
 * Carries updated dialog bounds together with their scale factor; both are set once at
 * construction.
 */
using System;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Widgets.Mac
{
    internal sealed class DialogBoundsUpdatedEventArgs : EventArgs
    {
        public Rectangle Bounds { get; }
        public double ScaleFactor { get; }

        public DialogBoundsUpdatedEventArgs(Rectangle bounds, double scaleFactor)
        {
            Bounds = bounds;
            ScaleFactor = scaleFactor;
        }
    }
}
