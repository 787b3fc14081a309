using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace DotNetBrowser.Windows
{
    /// <summary>
    /// Subclasses a native window once and tells every listener of each message it gets; the
    /// messages then go on to the window's own procedure unchanged.
    /// </summary>
    internal sealed class WndProcHook
    {
        private static readonly ConcurrentDictionary<IntPtr, WndProcHook> Hooks =
            new ConcurrentDictionary<IntPtr, WndProcHook>();

        private readonly IntPtr handle;
        private readonly IntPtr previousWndProc;

        /// <summary>
        /// Kept in a field so the collector does not free the delegate that the window calls.
        /// </summary>
        private readonly NativeMethods.WndProc wndProc;

        public event EventHandler<WndProcEventArgs> Listener;

        private WndProcHook(IntPtr handle)
        {
            this.handle = handle;
            wndProc = OnWndProc;
            previousWndProc = NativeMethods.SetWindowProc(handle, Marshal.GetFunctionPointerForDelegate(wndProc));
        }

        /// <summary>
        /// One hook per window handle, shared by all who listen to that window.
        /// </summary>
        public static WndProcHook GetOrCreate(IntPtr handle) => Hooks.GetOrAdd(handle, h => new WndProcHook(h));

        /// <summary>
        /// A handler that puts the window's own procedure back once the window closes.
        /// </summary>
        public static EventHandler GetClosedEventHandler(IntPtr handle) => (sender, e) => Release(handle);

        private static void Release(IntPtr handle)
        {
            if (Hooks.TryRemove(handle, out var hook))
            {
                NativeMethods.SetWindowProc(handle, hook.previousWndProc);
            }
        }

        private IntPtr OnWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            Listener?.Invoke(this, new WndProcEventArgs(msg, wParam, lParam));
            var result = NativeMethods.CallWindowProc(previousWndProc, hWnd, msg, wParam, lParam);

            // The window is gone after WM_DESTROY, so its hook goes with it.
            if (msg == NativeMethods.WmDestroy)
            {
                Release(handle);
            }

            return result;
        }

        public sealed class WndProcEventArgs : EventArgs
        {
            public int Msg { get; }
            public IntPtr WParam { get; }
            public IntPtr LParam { get; }

            internal WndProcEventArgs(int msg, IntPtr wParam, IntPtr lParam)
            {
                Msg = msg;
                WParam = wParam;
                LParam = lParam;
            }
        }
    }
}
