/*
 * Reads and moves X11 keyboard focus among a toplevel window, an Avalonia focus proxy child, and
 * the browser window embedded in a host window. Every query uses the caller's Display except
 * GetFocusState, which opens a short-lived connection of its own. Containment is decided by
 * walking parents with XQueryTree up to a fixed depth. Each Try method returns false when the
 * answer is unknown, separately from the out flag that carries the answer.
 */
using System;
using System.Runtime.InteropServices;
using static DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib.NativeMethods;

namespace DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib {

    internal static partial class XlibHelper {
        /// <summary>
        /// The PointerRoot focus value; the ancestry walk never treats handles of zero or this
        /// value as real windows.
        /// </summary>
        private const int PointerRootValue = 1;
        private const int InputOutput = 1;
        private const int IsViewable = 2;
        /// <summary>
        /// Compared with the class part of the class hint on the parent's direct children.
        /// </summary>
        private const string FocusProxyClassName = "FocusProxy";

        private static readonly IntPtr NoFocusOwner = IntPtr.Zero;

        /// <summary>
        /// Both outputs start false and stay false when both handles are zero or the ancestry walk
        /// is inconclusive. focusWithinHost is only computed when the parent itself does not hold X
        /// focus.
        /// </summary>
        public static void GetFocusState(IntPtr parent, IntPtr host,
                                         out bool parentFocused, out bool focusWithinHost) {
            parentFocused = false;
            focusWithinHost = false;
            if (parent == IntPtr.Zero && host == IntPtr.Zero) {
                return;
            }

            using (var display = Display.Open()) {
                XGetInputFocus((IntPtr) display, out var focusedWindow, out _);
                parentFocused = parent != IntPtr.Zero && focusedWindow == parent;
                if (!parentFocused) {
                    TryIsWindowWithin(display, focusedWindow, host, out focusWithinHost);
                }
            }
        }

        public static bool HasFocusProxy(Display display, IntPtr parent) =>
            FindFocusProxy(display, parent) != IntPtr.Zero;

        /// <summary>
        /// Succeeds only when the host has exactly one viewable InputOutput child with positive
        /// width and height. For example, one mapped browser window plus an unmapped helper yields
        /// the browser window. Two mapped, sized children yield false, because the target would be
        /// ambiguous.
        /// </summary>
        private static bool TryGetEmbeddedWindow(Display display, IntPtr host, out IntPtr window) {
            window = IntPtr.Zero;
            var tree = XQueryTree(display, host, readChildren: true);
            if (!tree.Succeeded) {
                return false;
            }

            foreach (var child in tree.Children) {
                var attributes = new XWindowAttributes();
                if (XGetWindowAttributes((IntPtr) display, child, out attributes) == 0
                    || attributes.WindowClass != InputOutput
                    || attributes.MapState != IsViewable
                    || attributes.Width <= 0
                    || attributes.Height <= 0) {
                    continue;
                }

                if (window != IntPtr.Zero) {
                    window = IntPtr.Zero;
                    return false;
                }
                window = child;
            }

            return window != IntPtr.Zero;
        }

        /// <summary>
        /// Moves X focus straight to the single embedded child of host, but only when host lies
        /// inside parent and the current owner allows it. With requireParentFocus, focus must sit
        /// exactly on parent, and success is confirmed by re-reading focus. Otherwise, focus
        /// already on the embedded window counts as success. An owner of zero or PointerRoot
        /// requires parentActive, and any other owner must be a descendant of parent, so focus held
        /// by another application is left alone.
        /// </summary>
        public static bool TryFocusEmbeddedWindow(Display display, IntPtr host, IntPtr parent,
                                                  bool parentActive, bool requireParentFocus) {
            if (!TryIsWindowWithin(display, host, parent, out var hostWithinParent)
                || !hostWithinParent || !TryGetEmbeddedWindow(display, host, out var embeddedWindow)) {
                return false;
            }

            XGetInputFocus((IntPtr) display, out var focusedWindow, out _);
            if (requireParentFocus) {
                // Take WM focus only when the toplevel genuinely owns it.
                if (focusedWindow != parent) {
                    return false;
                }
            } else if (focusedWindow == embeddedWindow) {
                return true;
            } else if (focusedWindow.ToInt64() <= 1L) {
                // With no X focus owner, accept the request only while the toplevel window is active.
                if (!parentActive) {
                    return false;
                }
            } else if (!TryIsWindowWithin(display, focusedWindow, parent, out var focusWithinParent)
                       || !focusWithinParent) {
                return false;
            }

            // This focuses the browser's outermost child directly, bypassing the focus proxy.
            XSetInputFocus((IntPtr) display, embeddedWindow, RevertTo.Parent, IntPtr.Zero);
            // The follow-up focus query is a round trip, so it sees the request just sent. Its
            // answer tells the focus observer whether the hand-off worked.
            if (requireParentFocus) {
                return TryIsFocusWithin(display, embeddedWindow, out var browserWindowFocused, out _)
                       && browserWindowFocused;
            }

            // Without parent-focus mode the result is not verified; XSync only ensures that the
            // request reaches the server before returning.
            XSync((IntPtr) display, discard: 0);
            return true;
        }

        /// <summary>
        /// Gives X focus back to Avalonia only when focus is currently inside host and host is
        /// inside parent. The target is the focus proxy child when one exists, and parent
        /// otherwise.
        /// </summary>
        public static void ReturnFocusToToolkit(Display display, IntPtr host, IntPtr parent) {
            if (!TryIsWindowWithin(display, host, parent, out var hostWithinParent)
                || !hostWithinParent
                || !TryIsFocusWithin(display, host, out var hostFocused, out _)
                || !hostFocused) {
                return;
            }

            var proxy = FindFocusProxy(display, parent);
            // Focus may move between the two queries above. Preserve a focus transfer that won that race.
            if (!TryIsFocusWithin(display, host, out hostFocused, out _) || !hostFocused) {
                return;
            }

            // Let Avalonia's focus proxy own X focus while the native host remains attached.
            XSetInputFocus((IntPtr) display, proxy != IntPtr.Zero ? proxy : parent, RevertTo.Parent,
                           IntPtr.Zero);
            XSync((IntPtr) display, discard: 0);
        }

        /// <summary>
        /// Returns false when window is zero or focus is PointerRoot. Returns true with focusWithin
        /// false when nobody holds focus. Otherwise it defers to the ancestry walk. After the zero
        /// check, focusedWindow always carries the current owner for the caller.
        /// </summary>
        public static bool TryIsFocusWithin(Display display, IntPtr window,
                                            out bool focusWithin, out IntPtr focusedWindow) {
            focusWithin = false;
            focusedWindow = NoFocusOwner;
            if (window == IntPtr.Zero) {
                return false;
            }

            XGetInputFocus((IntPtr) display, out focusedWindow, out _);
            // PointerRoot follows the pointer and therefore cannot represent keyboard ownership.
            if (focusedWindow == new IntPtr(PointerRootValue)) {
                return false;
            }
            if (focusedWindow == NoFocusOwner) {
                return true;
            }

            return TryIsWindowWithin(display, focusedWindow, window, out focusWithin);
        }

        /// <summary>
        /// Walks from window up through its parents, for at most MaxAncestryDepth steps, looking
        /// for ancestor. The return value says whether the walk concluded; within says whether
        /// ancestor was found. Reaching the root or a child of the root ends with true and within
        /// false. A failed query, a zero or self parent, an exhausted depth, or a handle of zero or
        /// one ends with false. Example: focus is on W, whose parent P is the ancestor. The first
        /// step finds that W differs and that P is not the root, so current becomes P, and the next
        /// step sets within.
        /// </summary>
        private static bool TryIsWindowWithin(Display display, IntPtr window, IntPtr ancestor,
                                              out bool within) {
            within = false;
            if (window.ToInt64() <= 1L || ancestor.ToInt64() <= 1L) {
                return false;
            }

            var current = window;
            for (var depth = 0; depth < MaxAncestryDepth; depth++) {
                if (current == ancestor) {
                    within = true;
                    return true;
                }

                var tree = XQueryTree(display, current);
                if (!tree.Succeeded) {
                    return false;
                }

                if (current == tree.Root || tree.Parent == tree.Root) {
                    return true;
                }
                if (tree.Parent == IntPtr.Zero || tree.Parent == current) {
                    return false;
                }

                current = tree.Parent;
            }

            return false;
        }

        /// <summary>
        /// Returns the first direct child of parent whose class hint names the focus proxy, or zero
        /// when there is none or the tree query fails.
        /// </summary>
        private static IntPtr FindFocusProxy(Display display, IntPtr parent) {
            if (parent == IntPtr.Zero) {
                return IntPtr.Zero;
            }

            var tree = XQueryTree(display, parent, readChildren: true);
            if (!tree.Succeeded) {
                return IntPtr.Zero;
            }

            foreach (var child in tree.Children) {
                if (IsFocusProxy(display, child)) {
                    return child;
                }
            }

            return IntPtr.Zero;
        }

        private static bool IsFocusProxy(Display display, IntPtr window) {
            var classHint = new XClassHint();
            // A zero status means no class hint is available, so the window is not treated as a
            // proxy.
            if (XGetClassHint((IntPtr) display, window, out classHint) == 0) {
                return false;
            }

            try {
                var className = Marshal.PtrToStringAnsi(classHint.Class);
                return className == FocusProxyClassName;
            } finally {
                // Both hint strings are freed, even though only the class is compared.
                XFree(classHint.Name);
                XFree(classHint.Class);
            }
        }

        /// <summary>
        /// Wraps the native XQueryTree and sets Succeeded only for a non-zero status. Children are
        /// copied into a managed array only when readChildren is set, and are left null otherwise.
        /// The native child list is freed after any successful call.
        /// </summary>
        private static XQueryResult XQueryTree(Display display, IntPtr window,
                                               bool readChildren = false) {
            var result = new XQueryResult();
            if (NativeMethods.XQueryTree((IntPtr) display, window, out result.Root, out result.Parent, out var children,
                                         out var childCount) != 0) {
                result.Succeeded = true;
                if (readChildren) {
                    result.Children = new IntPtr[childCount];
                    if (childCount > 0) {
                        Marshal.Copy(children, result.Children, 0, childCount);
                    }
                }

                XFree(children);
            }

            return result;
        }

        private struct XQueryResult {
            internal IntPtr Root;
            internal IntPtr Parent;
            internal IntPtr[] Children;
            internal bool Succeeded;
        }

        /// <summary>
        /// Bounds the parent walk so that an unexpected hierarchy cannot keep the loop running.
        /// </summary>
        private const int MaxAncestryDepth = 64;
    }

}
