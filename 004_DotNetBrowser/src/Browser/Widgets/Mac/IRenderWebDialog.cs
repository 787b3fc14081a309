/*
 * Mac web dialog drawn through a paint handler. It keeps its initial bounds, raises BoundsUpdated
 * and stores a nullable painted scale factor.
 */
namespace DotNetBrowser.Browser.Widgets.Mac
{
    using System;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Geometry;
    using DotNetBrowser.Handlers;

    internal interface IRenderWebDialog : IWebDialog
    {
        Rectangle InitialBounds { get; }

        double? PaintedScaleFactor { get; set; }

        IHandler<PaintParameters> PaintHandler { get; set; }

        event EventHandler<DialogBoundsUpdatedEventArgs> BoundsUpdated;
    }
}
