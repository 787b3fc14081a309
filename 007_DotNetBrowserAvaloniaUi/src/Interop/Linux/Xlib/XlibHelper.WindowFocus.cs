/*
 * Reads and moves X11 keyboard focus for native windows, opening a short-lived display connection
 * for each call and closing it before returning. Focus sets the input focus directly.
 * GetFocusableWindow walks up from a window through its ancestors and returns the first child that
 * IsFocusProxy accepts. IsFocused tests for an exact match with the focus window, while
 * IsFocusWithin walks up from the focused window to see whether the given window is that window or
 * one of its ancestors. A zero handle gives a no-op, zero or false without opening a display.
 */
using System;
using System.Runtime.InteropServices;
using Avalonia;
using DotNetBrowser.Geometry;
using DotNetBrowser.Logging;
using DotNetBrowser.Ui;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;

internal static partial class XlibHelper
{
    private const string ProxyWindowAbsentMessage = "Unable to find focus proxy window. The keyboard focus behavior in DotNetBrowser may be incorrect with the current Avalonia version.";

    public static void Focus(IntPtr window)
    {
        if (window != IntPtr.Zero)
        {
            using (var display = Display.Open())
            {
                // A time of zero is Xlib's CurrentTime, so the focus change is not ordered against
                // any earlier event timestamp.
                NativeMethods.XSetInputFocus(display, window, NativeMethods.RevertTo.None, IntPtr.Zero);
            }
        }
    }

    public static IntPtr GetFocusableWindow(IntPtr window)
    {
        if (window == IntPtr.Zero)
        {
            return IntPtr.Zero;
        }

        using (var display = Display.Open())
        {
            IntPtr current = window;
            // root starts at zero and parent at the window, so the loop runs at least once and the
            // first XQueryTree supplies the real root.
            IntPtr root = IntPtr.Zero;
            IntPtr parent = window;

            // The loop stops once the queried window's parent is the root. At each level it checks
            // the children of current, starting with the window itself and then each of its
            // ancestors.
            while (parent != root)
            {
                current = parent;
                XQueryResult result = XQueryTree(display, current, readChildren: true);
                parent = result.Parent;
                root = result.Root;
                var children = result.Children;
                
                foreach (var childWindow in children)
                {
                    if (IsFocusProxy(display, childWindow))
                    {
                        return childWindow;
                    }
                }
            }
            
            LoggerProvider.GetBrowserLogger().Warning(ProxyWindowAbsentMessage);
            // With no proxy found, current is the last window queried, whose parent is the root:
            // the top-level ancestor of the starting window.
            return current;
        }
    }

    public static bool IsFocused(IntPtr window)
    {
        if (window == IntPtr.Zero) return false;

        using (var display = Display.Open())
        {
            // Only the focus window is used; the revert-to mode is discarded.
            NativeMethods.XGetInputFocus(display, out var focusedWindow, out _);
            return focusedWindow == window;
        }
    }

    /// <summary>
    /// Checks whether the given window or any of its child windows is focused.
    /// </summary>
    /// <remarks>
    /// The window is considered focused if its child window has focus.
    /// </remarks>
    /// <param name="window">The window to check for input focus.</param>
    /// <returns><see langword="true"/> if the window is focused; <see langword="false"/> if it's not or already disposed.</returns>
    public static bool IsFocusWithin(IntPtr window)
    {
        if (window == IntPtr.Zero) return false;

        var logger = LoggerProvider.GetBrowserLogger();
        using (var display = Display.Open())
        {
            NativeMethods.XGetInputFocus(display, out var focusedWindow, out _);
            logger.Verbose("XlibHelper.IsFocusWithin: focused window={0}, host window={1}", focusedWindow, window);
            // A zero focus window means nothing has focus, so the method falls through to false.
            if (focusedWindow != IntPtr.Zero)
            {
                if (focusedWindow == window)
                {
                    return true;
                }
                
                var current = focusedWindow;
                var root = IntPtr.Zero;
                var parent = current;
                // Trace with focus on C, C's parent H (the host window), and H's parent the root
                // R. C is not H, the query sets current to H, and the next pass returns true. For
                // an unrelated window, each ancestor up to the top-level window is checked; once
                // the parent equals the root the loop ends, and the root itself is never compared.
                while (parent != root)
                {
                    logger.Verbose("XlibHelper.IsFocusWithin: walk up, current={0}, parent={1}, root={2}", current, parent, root);
                    // Because we are walking up the tree, we need to check current instead of parent
                    if (current == window)
                    {
                        logger.Verbose("XlibHelper.IsFocusWithin: current == host window");
                        return true;
                    }
                    XQueryResult result = XQueryTree(display, current);
                    root = result.Root;
                    parent = result.Parent;
                    current = parent;
                }
            }
            logger.Verbose("XlibHelper.IsFocusWithin: walk up finished, returning false");
            return false;
        }
    }
}
