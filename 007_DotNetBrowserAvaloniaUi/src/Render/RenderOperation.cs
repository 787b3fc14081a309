/*
 * Custom Avalonia draw operation that draws a Skia image into its bounds; a callback produces the
 * image at draw time. It draws only when the drawing context offers a SkiaSharp lease, so other
 * backends draw nothing.
 */
using System;
using Avalonia;
using Avalonia.Media;
using Avalonia.Platform;
using Avalonia.Rendering.SceneGraph;
using Avalonia.Skia;
using SkiaSharp;

namespace DotNetBrowser.AvaloniaUi.Render;

internal class RenderOperation : ICustomDrawOperation
{
    private readonly Func<SKImage?> imageFunc;
    private readonly bool hitTest;

    public Rect Bounds { get; }

    public RenderOperation(Rect bounds, Func<SKImage?> imageFunc, bool hitTest = true)
    {
        this.imageFunc = imageFunc;
        Bounds = bounds;
        this.hitTest = hitTest;
    }

    public void Dispose() { }

    public bool Equals(ICustomDrawOperation? other)
    {
        // Equality is by reference, so two operations are never equal.
        return Equals(objA: this, objB: other);
    }

    public bool HitTest(Point p)
    {
        return hitTest;
    }

    public void Render(ImmediateDrawingContext context)
    {
        using ISkiaSharpApiLease? lease = context.TryGetFeature<ISkiaSharpApiLeaseFeature>()?.Lease();
        var canvas = lease?.SkCanvas;
        if (canvas != null && imageFunc != null)
        {
            // The image is disposed after each draw, so the callback gives up ownership of
            // whatever it returns.
            using var image = imageFunc();
            if (image != null)
                canvas.DrawImage(image, new SKRect(
                    0, 0,
                    (float)Bounds.Width,
                    (float)Bounds.Height));
        }
    }
}
