using System;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Mouse.Events;

namespace DotNetBrowser.Windows.Focus
{
    /// <summary>
    /// A plain Win32 top-level window that hosts the view, followed through its window procedure.
    /// </summary>
    internal class ParentWin32Window : ParentWindow
    {
        private const int WmParentNotify = 0x0210;
        private readonly WndProcHook hook;

        public override ParentWindowState WindowState =>
            NativeMethods.IsIconic(Handle) ? ParentWindowState.Minimized
            : NativeMethods.IsZoomed(Handle) ? ParentWindowState.Maximized
            : ParentWindowState.Normal;

        private ParentWin32Window(IntPtr handle)
        {
            Handle = handle;
            hook = WndProcHook.GetOrCreate(handle);
            hook.Listener += WndProc;
        }

        /// <summary>
        /// The wrapper of the top-level window that holds the given window, or null without one.
        /// </summary>
        public static IParentWindow Find(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            return GetOrCreate(NativeMethods.GetRootWindow(handle), h => new ParentWin32Window(h));
        }

        public override void Focus()
        {
            NativeMethods.SetFocus(Handle);
        }

        public override Point GetLocationOnWindow(Point screenPoint) => NativeMethods.ScreenToClient(Handle, screenPoint);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                hook.Listener -= WndProc;
            }

            base.Dispose(disposing);
        }

        private void WndProc(object sender, WndProcHook.WndProcEventArgs e)
        {
            switch (e.Msg)
            {
                case NativeMethods.WmActivate:
                    // The low word of wParam is zero when the window is deactivated.
                    if ((e.WParam.ToInt64() & 0xFFFF) == 0)
                    {
                        OnDeactivate(this, EventArgs.Empty);
                    }
                    else
                    {
                        OnActivated(this, EventArgs.Empty);
                    }

                    break;
                case NativeMethods.WmSize:
                    OnWindowStateChanged(this, EventArgs.Empty);
                    break;
                case NativeMethods.WmMove:
                    OnLocationChanged(this, EventArgs.Empty);
                    break;
                case NativeMethods.WmDestroy:
                    OnClosed(this, EventArgs.Empty);
                    break;
                case WmParentNotify:
                    // The click comes in the window's client coordinates and is passed on in
                    // screen coordinates.
                    if (NativeMethods.IsMouseClick(e.WParam))
                    {
                        OnMouseClicked(this, new MouseClickEventArgs(
                            NativeMethods.ClientToScreen(Handle, NativeMethods.ToPoint(e.LParam))));
                    }

                    break;
            }
        }
    }
}
