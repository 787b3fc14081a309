using System;
using System.Runtime.InteropServices;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Windows
{
    /// <summary>
    /// The user32 and gdi32 calls shared by the Windows Forms and WPF views.
    /// </summary>
    internal static class NativeMethods
    {
        internal const int GwlpWndProc = -4;
        internal const int WmActivate = 0x0006;
        internal const int WmDestroy = 0x0002;
        internal const int WmMove = 0x0003;
        internal const int WmSize = 0x0005;
        private const int WmLButtonDown = 0x0201;
        private const int WmRButtonDown = 0x0204;
        private const int WmMButtonDown = 0x0207;
        private const int WmXButtonDown = 0x020B;
        private const uint GaRoot = 2;

        internal delegate IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        internal struct IconInfo
        {
            public bool fIcon;
            public int xHotspot;
            public int yHotspot;
            public IntPtr hbmMask;
            public IntPtr hbmColor;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct NativePoint
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        internal static extern IntPtr CallWindowProc(IntPtr previous, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        internal static extern IntPtr CreateIconIndirect(ref IconInfo icon);

        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr handle);

        [DllImport("user32.dll")]
        internal static extern bool DestroyIcon(IntPtr handle);

        [DllImport("user32.dll")]
        internal static extern IntPtr GetAncestor(IntPtr hWnd, uint flags);

        [DllImport("user32.dll")]
        internal static extern IntPtr GetFocus();

        [DllImport("user32.dll")]
        internal static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo iconInfo);

        [DllImport("user32.dll")]
        internal static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern bool IsZoomed(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern IntPtr SetFocus(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ClientToScreen(IntPtr hWnd, ref NativePoint point);

        [DllImport("user32.dll")]
        private static extern bool ScreenToClient(IntPtr hWnd, ref NativePoint point);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int index, IntPtr value);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern IntPtr SetWindowLong32(IntPtr hWnd, int index, IntPtr value);

        /// <summary>
        /// The top-level window that holds the given child window, or zero.
        /// </summary>
        internal static IntPtr GetRootWindow(IntPtr hWnd) => GetAncestor(hWnd, GaRoot);

        /// <summary>
        /// WM_PARENTNOTIFY carries the child's message in the low word of wParam: any button-down
        /// counts as a click.
        /// </summary>
        internal static bool IsMouseClick(IntPtr wParam)
        {
            var message = (int) (wParam.ToInt64() & 0xFFFF);
            return message == WmLButtonDown || message == WmRButtonDown || message == WmMButtonDown ||
                   message == WmXButtonDown;
        }

        /// <summary>
        /// Coordinates in the client area of the given window converted to the screen.
        /// </summary>
        internal static Point ClientToScreen(IntPtr hWnd, Point clientPoint)
        {
            var point = new NativePoint {X = clientPoint.X, Y = clientPoint.Y};
            ClientToScreen(hWnd, ref point);
            return new Point(point.X, point.Y);
        }

        /// <summary>
        /// Screen coordinates converted to the client area of the given window.
        /// </summary>
        internal static Point ScreenToClient(IntPtr hWnd, Point screenPoint)
        {
            var point = new NativePoint {X = screenPoint.X, Y = screenPoint.Y};
            ScreenToClient(hWnd, ref point);
            return new Point(point.X, point.Y);
        }

        /// <summary>
        /// Replaces the window procedure and returns the previous one; the 32-bit user32 has only
        /// SetWindowLong.
        /// </summary>
        internal static IntPtr SetWindowProc(IntPtr hWnd, IntPtr wndProc) =>
            IntPtr.Size == 8
                ? SetWindowLongPtr64(hWnd, GwlpWndProc, wndProc)
                : SetWindowLong32(hWnd, GwlpWndProc, wndProc);

        /// <summary>
        /// The signed x and y packed in the low and high words of lParam.
        /// </summary>
        internal static Point ToPoint(IntPtr lParam)
        {
            var value = lParam.ToInt64();
            return new Point((short) (value & 0xFFFF), (short) ((value >> 16) & 0xFFFF));
        }
    }
}
