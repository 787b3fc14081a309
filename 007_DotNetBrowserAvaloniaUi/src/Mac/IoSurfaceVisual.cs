/*
 * Avalonia native control host that creates a native child view for the IOSurface widget. On
 * creation it records the native handle, gives the widget a parent view (the top-level handle, or
 * the host parent if none is found), and then attaches the widget at the current bounds. On
 * destruction it hides the widget before the base class tears down the native control.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Platform;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Mac;
using DotNetBrowser.Geometry;
using DotNetBrowser.Logging;

namespace DotNetBrowser.AvaloniaUi.Mac;

internal class IoSurfaceVisual : NativeControlHost
{
    public IoSurfaceVisual(IIoSurfaceWidget ioSurfaceWidget)
    {
        IoSurfaceWidget = ioSurfaceWidget;
    }

    /// <summary>
    /// Zero until CreateNativeControlCore runs; IoSurfaceView checks this before showing the widget
    /// or a dialog.
    /// </summary>
    internal long Handle { get; private set; }

    internal IIoSurfaceWidget? IoSurfaceWidget { get; set; }

    public void UpdateBounds(Rect bounds)
    {
        // Sets Bounds directly instead of waiting for the next layout pass.
        Bounds = bounds;
    }

    protected override IPlatformHandle CreateNativeControlCore(IPlatformHandle parent)
    {
        var platformHandle = base.CreateNativeControlCore(parent);
        Handle = platformHandle.Handle.ToInt64();
        var parentTopLevelHandle = this.FindTopLevelHandle();
        if (parentTopLevelHandle == IntPtr.Zero)
        {
            LoggerProvider.GetBrowserLogger().
                Warning("Failed to find top level handle for IoSurfaceWidget. Accessibility might not work");
            // Falls back to the host parent view; the warning records that accessibility may not
            // work in that case.
            parentTopLevelHandle = parent.Handle;
        }

        LoggerProvider.GetBrowserLogger().
            Verbose("Top level handle used for IoSurfaceWidget:" + parentTopLevelHandle);
        // The parent view is set before Attach, and both use the handle values widened to long.
        IoSurfaceWidget?.SetParentView(parentTopLevelHandle.ToInt64());
        IoSurfaceWidget?.Attach(Handle, Bounds.ToRectangle());
        return platformHandle;
    }

    protected override void DestroyNativeControlCore(IPlatformHandle control)
    {
        IoSurfaceWidget?.Hide();
        base.DestroyNativeControlCore(control);
    }
}
