using System;
using System.Runtime.InteropServices;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib {

    /// <summary>
    /// The libX11 functions and structures used by the windowed view on Linux.
    /// </summary>
    internal static class NativeMethods {
        /// <summary>
        /// The versioned soname is loaded so the runtime library is found without the development
        /// symlink.
        /// </summary>
        private const string LibX11 = "libX11.so.6";

        [DllImport(LibX11)]
        public static extern IntPtr XOpenDisplay(IntPtr displayName);

        [DllImport(LibX11)]
        public static extern int XCloseDisplay(IntPtr display);

        [DllImport(LibX11)]
        public static extern IntPtr XCreateWindow(IntPtr display, IntPtr parent, int x, int y, uint width,
                                                  uint height, uint borderWidth, int depth, uint windowClass,
                                                  IntPtr visual, UIntPtr valueMask,
                                                  ref XSetWindowAttributes attributes);

        [DllImport(LibX11)]
        public static extern int XDestroyWindow(IntPtr display, IntPtr window);

        [DllImport(LibX11)]
        public static extern int XSync(IntPtr display, int discard);

        [DllImport(LibX11)]
        public static extern int XSetInputFocus(IntPtr display, IntPtr focus, RevertTo revertTo, IntPtr time);

        [DllImport(LibX11)]
        public static extern int XGetInputFocus(IntPtr display, out IntPtr focus, out RevertTo revertTo);

        /// <summary>
        /// The children array is allocated by Xlib and has to be released with XFree.
        /// </summary>
        [DllImport(LibX11)]
        public static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent,
                                            out IntPtr children, out int childCount);

        [DllImport(LibX11)]
        public static extern int XFree(IntPtr data);

        /// <summary>
        /// Name and Class point to Xlib-owned strings that have to be released with XFree.
        /// </summary>
        [DllImport(LibX11)]
        public static extern int XGetClassHint(IntPtr display, IntPtr window, out XClassHint classHint);

        [DllImport(LibX11)]
        public static extern int XGetWindowAttributes(IntPtr display, IntPtr window,
                                                      out XWindowAttributes attributes);

        [DllImport(LibX11)]
        public static extern int XSelectInput(IntPtr display, IntPtr window, IntPtr eventMask);

        /// <summary>
        /// Returns at once without blocking; a zero result means no matching event was queued and
        /// xEvent holds nothing useful.
        /// </summary>
        [DllImport(LibX11)]
        public static extern int XCheckMaskEvent(IntPtr display, IntPtr eventMask, out XEvent xEvent);

        /// <summary>
        /// Values match the X protocol constants, so the enum can be passed straight to Xlib.
        /// </summary>
        public enum RevertTo {
            None = 0,
            PointerRoot = 1,
            Parent = 2
        }

        /// <summary>
        /// Enums are int-backed, which matches the C int fields they stand for in
        /// XFocusChangeEvent.
        /// </summary>
        public enum FocusMode {
            Normal = 0,
            Grab = 1,
            Ungrab = 2,
            WhileGrabbed = 3
        }

        public enum FocusDetail {
            Ancestor = 0,
            Virtual = 1,
            Inferior = 2,
            Nonlinear = 3,
            NonlinearVirtual = 4,
            Pointer = 5,
            PointerRoot = 6,
            None = 7
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct XClassHint {
            public IntPtr Name;
            public IntPtr Class;
        }

        /// <summary>
        /// Field order and sizes have to match the C struct; C long fields use IntPtr or UIntPtr so
        /// they are 8 bytes on 64-bit Linux.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct XSetWindowAttributes {
            public IntPtr BackgroundPixmap;
            public UIntPtr BackgroundPixel;
            public IntPtr BorderPixmap;
            public UIntPtr BorderPixel;
            public int BitGravity;
            public int WinGravity;
            public int BackingStore;
            public UIntPtr BackingPlanes;
            public UIntPtr BackingPixel;
            public int SaveUnder;
            public IntPtr EventMask;
            public IntPtr DoNotPropagateMask;
            public int OverrideRedirect;
            public IntPtr Colormap;
            public IntPtr Cursor;
        }

        /// <summary>
        /// Filled by XGetWindowAttributes, so the layout has to match the C struct field for field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct XWindowAttributes {
            public int X;
            public int Y;
            public int Width;
            public int Height;
            public int BorderWidth;
            public int Depth;
            public IntPtr Visual;
            public IntPtr Root;
            public int WindowClass;
            public int BitGravity;
            public int WinGravity;
            public int BackingStore;
            public UIntPtr BackingPlanes;
            public UIntPtr BackingPixel;
            public int SaveUnder;
            public IntPtr Colormap;
            public int MapInstalled;
            public int MapState;
            public IntPtr AllEventMasks;
            public IntPtr YourEventMask;
            public IntPtr DoNotPropagateMask;
            public int OverrideRedirect;
            public IntPtr Screen;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct XFocusChangeEvent {
            public int Type;
            public UIntPtr Serial;
            public int SendEvent;
            public IntPtr Display;
            public IntPtr Window;
            public FocusMode Mode;
            public FocusDetail Detail;
        }

        /// <summary>
        /// The union of all X events, 24 longs long.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 192)]
        public struct XEvent {
            /// <summary>
            /// Type overlaps the first field of every event, so it is read first to pick which view
            /// of the union applies. 24 longs of 8 bytes give the 192 bytes on 64-bit.
            /// </summary>
            [FieldOffset(0)] public int Type;
            [FieldOffset(0)] public XFocusChangeEvent Focus;
        }
    }

}
