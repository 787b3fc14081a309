using System;
using Geom = DotNetBrowser.Geometry;
using Hnd = DotNetBrowser.Handlers;
using W = DotNetBrowser.Browser.Widgets;
using H = DotNetBrowser.Browser.Widgets.Handlers;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Allows to paint the content of the browser.
    /// </summary>
    internal interface IPaintable
    {
        /// <summary>
        /// Triggered when the <see cref="PaintHandler"/> is updated.
        /// </summary>
        event EventHandler<Hnd.IHandler<H.PaintParameters>> PaintHandlerUpdated;

        /// <summary>
        /// Scale factor used for painting.
        /// </summary>
        double? PaintedScaleFactor { get; set; }

        /// <summary>
        /// Sets the size of the painted rectangle from the center.
        /// </summary>
        Geom.Size Size { get; set; }

        /// <summary>
        /// Handler for painting.
        /// If custom painter is not set, the default one is used.
        /// If custom painter is set to null, then painting is disabled.
        /// The functionality should be set only once.
        /// </summary>
        Hnd.IHandler<H.PaintParameters> PaintHandler { get; set; }
    }
}
