/*
 * Wraps an Xlib display connection handle and closes it either through Dispose or the finalizer.
 * Open is the only way to get an instance. The implicit IntPtr conversion hands the raw handle to
 * native calls and throws ObjectDisposedException once the connection has been closed.
 */
using System;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib {

    internal sealed class Display : IDisposable {
        private IntPtr handle;

        public static implicit operator IntPtr(Display display) {
            if (display.handle == IntPtr.Zero) {
                throw new ObjectDisposedException(nameof(Display));
            }

            return display.handle;
        }

        private Display(IntPtr handle) => this.handle = handle;

        public void Dispose() {
            ReleaseUnmanagedResources();
            GC.SuppressFinalize(this);
        }

        public static Display Open() {
            // Passing zero lets Xlib pick the display named by the DISPLAY environment variable.
            var handle = NativeMethods.XOpenDisplay(IntPtr.Zero);
            if (handle == IntPtr.Zero) {
                throw new InvalidOperationException(
                    "Unable to open an X11 display connection. Check that the X server is available, " +
                    "DISPLAY and X11 authorization are configured correctly, and the server's client " +
                    "limit has not been reached.");
            }

            return new Display(handle);
        }

        private void ReleaseUnmanagedResources() {
            var display = handle;
            if (display != IntPtr.Zero) {
                // The field is zeroed before XCloseDisplay, so the connection is closed at most
                // once across Dispose and the finalizer.
                handle = IntPtr.Zero;
                NativeMethods.XCloseDisplay(display);
            }
        }

        ~Display() {
            ReleaseUnmanagedResources();
        }
    }

}
