/*
 * Polls the X connection on the UI dispatcher for focus-change events of the browser host window
 * and decides when keyboard focus has really left the browser. Each tick reads up to EventLimit
 * events. A non-inferior FocusOut from the window sets a pending flag, and once the queue is empty
 * the current owner is queried and reconciled. If the owner is the toplevel, a hand-off back into
 * the browser is attempted; if that fails, the toplevel's own focus events are watched until focus
 * enters a descendant or leaves. An owner outside the toplevel triggers focusLost.
 */
using System;
using System.Runtime.InteropServices;
using DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;
using Avalonia.Threading;
using static DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib.NativeMethods;

namespace DotNetBrowser.AvaloniaUi.Linux {

    internal sealed class LinuxWindowedViewFocusObserver : IDisposable {
        private const int EventLimit = 32;
        private const int FocusOut = 10;
        private const int PollIntervalMilliseconds = 50;
        private static readonly IntPtr FocusChangeMask = new(0x0020_0000);

        private readonly Display display;
        private readonly IntPtr window;
        private readonly IntPtr parentWindow;
        private readonly Action focusLost;
        private readonly Func<bool> tryHandOffFocus;
        private readonly DispatcherTimer timer;
        private bool disposed;
        private bool pendingFocusOut;
        private bool awaitingParentDeparture;

        /// <summary>
        /// The display is used but not disposed here; the caller keeps ownership of the connection.
        /// </summary>
        public LinuxWindowedViewFocusObserver(Display display, IntPtr window, IntPtr parentWindow,
                                              Action focusLost, Func<bool> tryHandOffFocus) {
            this.display = display;
            this.window = window;
            this.focusLost = focusLost;
            this.tryHandOffFocus = tryHandOffFocus;
            this.parentWindow = parentWindow;

            // The native mask is cleared when the child is recreated. Flush any earlier X11 mutation before
            // reading events so the observer starts from a synchronized protocol state.
            XSync((IntPtr) display, discard: 1);
            XSelectInput((IntPtr) display, window, FocusChangeMask);
            // Ensures the selection is active on the server before polling begins.
            XSync((IntPtr) display, discard: 0);

            timer = new DispatcherTimer(DispatcherPriority.Input) {
                Interval = TimeSpan.FromMilliseconds(PollIntervalMilliseconds)
            };
            timer.Tick += OnTick;
            timer.Start();
        }

        /// <summary>
        /// ObjectDisposedException derives from InvalidOperationException, so a closed Display
        /// counts, as does a failed Display.Open. The other types cover a missing native library or
        /// entry point and native exceptions.
        /// </summary>
        internal static bool IsXlibFailure(Exception error) =>
            error is InvalidOperationException
                or DllNotFoundException
                or EntryPointNotFoundException
                or ExternalException;

        /// <summary>
        /// Repeated calls do nothing; once the timer is stopped and unhooked, no further tick runs.
        /// </summary>
        public void Dispose() {
            if (disposed) {
                return;
            }

            disposed = true;
            timer.Stop();
            timer.Tick -= OnTick;
        }

        private void OnTick(object? sender, EventArgs e) {
            if (disposed) {
                return;
            }

            for (var i = 0; i < EventLimit; i++) {
                if (!TryReadFocusEvent(out var focusEvent)) {
                    // With no event left, the tick ends unless a focus-out is pending and the
                    // focus query succeeds. A failed query, such as focus on PointerRoot, keeps
                    // the pending flag for the next tick.
                    if (!pendingFocusOut
                        || !XlibHelper.TryIsFocusWithin(display, parentWindow, out var parentFocused, out var owner)) {
                        break;
                    }

                    // Let another client process consume any obsolete event. If no event is available afterward,
                    // query ownership once to distinguish a genuine transition from stale protocol history.
                    if (!TryReadFocusEvent(out focusEvent)) {
                        ReconcileFocus(owner, parentFocused);
                        break;
                    }
                }

                var detail = focusEvent.Focus.Detail;
                // Grab and Ungrab modes come from keyboard grabs, which move focus only
                // temporarily, so they are ignored.
                var focusOut = focusEvent.Type == FocusOut
                               && focusEvent.Focus.Mode is not (FocusMode.Grab or FocusMode.Ungrab);

                if (focusOut) {
                    // Inferior means focus moved into a child of the window and so stays inside
                    // the browser.
                    if (focusEvent.Focus.Window == window && detail != FocusDetail.Inferior) {
                        awaitingParentDeparture = false;
                        pendingFocusOut = true;
                    } else if (awaitingParentDeparture
                               && focusEvent.Focus.Window == parentWindow) {
                        // While the toplevel is watched, a focus-out toward an inferior means
                        // focus entered one of its children, so the wait ends. The default detail
                        // or Nonlinear means focus left, so reconciliation runs again.
                        if (detail == FocusDetail.Inferior) {
                            awaitingParentDeparture = false;
                            pendingFocusOut = false;
                        } else if (detail == default(FocusDetail) || detail == FocusDetail.Nonlinear) {
                            pendingFocusOut = true;
                        }
                    }
                }
            }
        }

        private bool TryReadFocusEvent(out XEvent focusEvent) =>
            XCheckMaskEvent((IntPtr) display, FocusChangeMask, out focusEvent) != 0;

        /// <summary>
        /// ownerWithin says whether the owner lies inside the toplevel; a null owner arrives with
        /// it false and counts as a loss. Example: after a FocusOut, the owner is parentWindow and
        /// the hand-off fails, so the parent is selected and awaiting and pending become true. On
        /// the next empty-queue tick, a parent owner only clears the pending flag, because no
        /// hand-off is tried while awaiting. An unrelated owner instead runs focusLost.
        /// </summary>
        private void ReconcileFocus(IntPtr owner, bool ownerWithin) {
            pendingFocusOut = false;
            if (owner == parentWindow) {
                if (!awaitingParentDeparture && !tryHandOffFocus()) {
                    // Browser/Chromium may momentarily move X focus to its parent while retaining
                    // keyboard ownership internally. Observe the parent until ownership truly leaves.
                    XSelectInput((IntPtr) display, parentWindow, FocusChangeMask);
                    awaitingParentDeparture = true;
                    pendingFocusOut = true;
                }
            } else {
                awaitingParentDeparture = false;
                if (!ownerWithin) {
                    focusLost();
                }
            }
        }
    }

}
