/*
 * Declares a paintable surface's paint handler, size and nullable painted scale factor, plus an
 * event that passes along a paint handler.
 */
using System;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Browser.Widgets
{
    internal interface IPaintable
    {
        IHandler<PaintParameters> PaintHandler { get; set; }

        Size Size { get; set; }

        double? PaintedScaleFactor { get; set; }

        event EventHandler<IHandler<PaintParameters>> PaintHandlerUpdated;
    }
}
