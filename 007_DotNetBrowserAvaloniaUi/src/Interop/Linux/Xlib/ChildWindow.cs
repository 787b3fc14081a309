/*
 * Creates and owns an X11 window placed inside a given native parent window, so that it can serve
 * as the platform handle of an Avalonia native control host. Each instance opens its own X display
 * connection and creates the window through it. It keeps that connection until Dispose destroys
 * the window and closes it. The Display property exposes the same connection to the focus helpers.
 */
using System;
using Avalonia.Platform;
using static DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib.NativeMethods;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib {

    /// <summary>
    /// An X11 child window embedded into the window of an Avalonia native control host.
    /// </summary>
    internal sealed class ChildWindow : IPlatformHandle, IDisposable {
        private const int CopyFromParent = 0;
        private const uint InputOutput = 1;
        private const int NorthWestGravity = 1;
        private const int WhenMapped = 1;
        private const uint WindowAttributesMask = 0x007A;

        private readonly Display display;

        public IntPtr Handle { get; private set; }

        public string HandleDescriptor => "XID";

        internal Display Display => display;

        /// <summary>
        /// Parent is an X window id; zero is rejected before any connection is opened.
        /// </summary>
        public ChildWindow(IntPtr parent) {
            if (parent == IntPtr.Zero) {
                throw new ArgumentException("The attachment holder must have a native window.", nameof(parent));
            }

            display = Display.Open();
            try {
                var attributes = new XSetWindowAttributes {
                    BackingStore = WhenMapped,
                    BitGravity = NorthWestGravity,
                    WinGravity = NorthWestGravity
                };
                // The window starts as 1x1 at the parent's origin with no border.
                Handle = XCreateWindow((IntPtr) display, parent, 0, 0, 1, 1, 0, CopyFromParent,
                                       InputOutput, IntPtr.Zero, (UIntPtr) WindowAttributesMask,
                                       ref attributes);
                if (Handle == IntPtr.Zero) {
                    throw new InvalidOperationException("Failed to create the native browser host window.");
                }

                // XSync makes the server process the creation before the handle is handed out.
                XSync((IntPtr) display, discard: 0);
            } catch {
                // Closes the connection opened above when creation throws, then rethrows, so a
                // failed constructor does not keep a connection.
                display.Dispose();
                throw;
            }
        }

        public void Dispose() {
            var window = Handle;
            if (window == IntPtr.Zero) {
                return;
            }

            // Handle is cleared before destruction so that a second Dispose returns early. The
            // finally block closes the connection even if destruction throws.
            Handle = IntPtr.Zero;
            try {
                XDestroyWindow((IntPtr) display, window);
            } finally {
                display.Dispose();
            }
        }
    }

}
