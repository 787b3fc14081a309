/*
 * Wraps one Xlib display connection. Open connects to the display named by the DISPLAY environment
 * variable and throws if XOpenDisplay returns zero. The implicit conversion passes the raw handle
 * to native calls. Dispose or the finalizer closes it with XCloseDisplay.
 */
using System;
using Avalonia.Input;
using Avalonia.Input.Platform;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;

internal sealed class Display : IDisposable
{
    private readonly IntPtr handle;

    private Display(IntPtr handle)
    {
        this.handle = handle;
    }

    public void Dispose()
    {
        ReleaseUnmanagedResources();
        // After Dispose has closed the connection, suppressing finalization stops the finalizer
        // from calling XCloseDisplay a second time on the same handle.
        GC.SuppressFinalize(this);
    }

    public static implicit operator IntPtr(Display display) => display.handle;

    public static Display Open()
    {
        var handle = NativeMethods.XOpenDisplay(IntPtr.Zero);
        if (handle == IntPtr.Zero)
        {
            throw new Exception("XOpenDisplay failed");
        }
        return new Display(handle);
    }
    
    private void ReleaseUnmanagedResources()
    {
        NativeMethods.XCloseDisplay(handle);
    }

    ~Display()
    {
        ReleaseUnmanagedResources();
    }
}
