/*
 * Linux X11 form of the windowed browser view. The widget lives in a ChildWindow created as the
 * native host, and this class keeps X keyboard focus in step with Avalonia focus. When the view
 * gains focus and the toplevel has no focus proxy child, X focus moves onto the embedded browser
 * window. When focus is lost or the widget is unfocused, detached or unloaded, X focus is handed
 * back to the proxy or the toplevel. A focus observer, created after the widget is displayed,
 * reports native focus loss and asks for hand-offs; it is disposed when the native windows are
 * torn down or recreated.
 */
using System;
using DotNetBrowser.AvaloniaUi.Focus;
using DotNetBrowser.AvaloniaUi.Interop.Linux.Xlib;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Browser.Widgets;
using Avalonia.Controls;
using Avalonia.Platform;

namespace DotNetBrowser.AvaloniaUi.Linux {

    internal class LinuxWindowedView : WindowedView {
        /// <summary>
        /// Same instance that is passed to the base class, kept with its Linux type so that the
        /// restoration calls specific to it are reachable.
        /// </summary>
        private readonly LinuxWindowedViewFocusBehavior focusBehavior;
        private LinuxWindowedViewFocusObserver? focusObserver;
        /// <summary>
        /// The toplevel X window that the focus mode was computed for. It is zero until the widget
        /// is displayed with a parent, and it is reset on detach.
        /// </summary>
        private IntPtr focusParent;
        /// <summary>
        /// True when the toplevel has an Avalonia focus proxy child; native focus is then never
        /// moved into the browser window.
        /// </summary>
        private bool usesFocusProxy;
        /// <summary>
        /// Set only by OnFocusGained and cleared on every loss or teardown path; RestoreNativeFocus
        /// acts only while it is set.
        /// </summary>
        private bool browserFocused;
        /// <summary>
        /// Limits the observer setup warning to one per attach cycle; DisplayWidget resets it while
        /// no widget is attached.
        /// </summary>
        private bool focusObserverWarningLogged;

        public LinuxWindowedView(IWindowedWidget windowedWidget) : this(windowedWidget, new LinuxWindowedViewFocusBehavior()) {
        }

        private LinuxWindowedView(IWindowedWidget windowedWidget, LinuxWindowedViewFocusBehavior focusBehavior)
            : base(windowedWidget, focusBehavior) {
            this.focusBehavior = focusBehavior;
        }

        /// <summary>
        /// Restoration is canceled on every deinitialization. Focus is returned and the observer
        /// disposed only when no widget is attached.
        /// </summary>
        public override void Deinitialize() {
            focusBehavior.CancelFocusRestoration();
            if (!IsWidgetAttached) {
                browserFocused = false;
                ReturnFocusToToolkit();
                DisposeFocusObserver();
            }

            base.Deinitialize();
        }

        public override void OnFocusGained() {
            browserFocused = true;
            base.OnFocusGained();
            // Runs once browserFocused is already set, because RestoreNativeFocus does nothing
            // without it.
            RestoreNativeFocus();
        }

        public override void OnFocusLost() {
            browserFocused = false;
            // X focus is returned to the toolkit before the base handling runs.
            ReturnFocusToToolkit();
            base.OnFocusLost();
        }

        protected override void UnfocusWidget() {
            browserFocused = false;
            ReturnFocusToToolkit();
            base.UnfocusWidget();
        }

        public override void DetachWidget() {
            browserFocused = false;
            ReturnFocusToToolkit();
            DisposeFocusObserver();
            focusParent = IntPtr.Zero;
            usesFocusProxy = false;
            base.DetachWidget();
        }

#nullable disable

        /// <summary>
        /// The existing observer is bound to the current native windows, so focus is handed back
        /// and the observer is dropped before a new native control is built.
        /// </summary>
        protected override IPlatformHandle CreateNativeControlCore(IPlatformHandle parent) {
            ReturnFocusToToolkit();
            DisposeFocusObserver();
            return base.CreateNativeControlCore(parent);
        }

#nullable restore

        protected override IPlatformHandle CreateNativeHost(IPlatformHandle parent) {
            return new ChildWindow(parent.Handle);
        }

        protected override void DestroyNativeHost(IPlatformHandle control) {
            ((ChildWindow) control).Dispose();
        }

        /// <summary>
        /// The finally block cancels restoration and clears the focus flag even if observer
        /// disposal or the base cleanup throws.
        /// </summary>
        protected override void CleanupFailedCreation(IPlatformHandle control) {
            try {
                TryCreationCleanup(DisposeFocusObserver, "focus observer");
                base.CleanupFailedCreation(control);
            } finally {
                focusBehavior.CancelFocusRestoration();
                browserFocused = false;
            }
        }

#nullable disable

        internal override void OnLostFocusCore() {
            browserFocused = false;
            CancelFocusRestorationIfSiblingFocused();
            base.OnLostFocusCore();
        }

#nullable restore

        /// <summary>
        /// The warning flag is reset only for a fresh attachment. The focus mode must be known
        /// before the observer is created and native focus is restored, because RestoreNativeFocus
        /// refuses to act without focusParent or when a proxy exists.
        /// </summary>
        protected override void DisplayWidget() {
            if (!IsWidgetAttached) {
                focusObserverWarningLogged = false;
            }

            base.DisplayWidget();
            InitializeFocusMode();
            InitializeFocusObserver();
            RestoreNativeFocus();
        }

        protected override void ParentWindowActivated(object sender, EventArgs e) {
            CancelFocusRestorationIfSiblingFocused();
            base.ParentWindowActivated(sender, e);
        }

        protected override void ParentWindowClosed(object sender, EventArgs e) {
            focusBehavior.CancelFocusRestoration();
            browserFocused = false;
            DisposeFocusObserver();
            base.ParentWindowClosed(sender, e);
        }

        protected override void RestoreWidget() {
            base.RestoreWidget();
            CancelFocusRestorationIfSiblingFocused();
        }

        protected override void SetWidgetBounds(Geometry.Point origin, Geometry.Size size) {
            // ScaleUp with the widget's scale factor is applied only to the size; the origin is
            // passed on unchanged.
            base.SetWidgetBounds(origin, size.ScaleUp(Widget!.ScaleFactor));
        }

        protected override void WindowedView_Unloaded(object sender, EventArgs e) {
            browserFocused = false;
            ReturnFocusToToolkit();
            DisposeFocusObserver();
            base.WindowedView_Unloaded(sender, e);
        }

#nullable disable

        /// <summary>
        /// When another element of the same toplevel holds Avalonia focus, pending restoration is
        /// dropped so that the browser does not take focus back. Neither the view itself nor the
        /// toplevel counts as such an element. The method returns early when the focused element is
        /// not a Visual.
        /// </summary>
        private void CancelFocusRestorationIfSiblingFocused() {
            var topLevel = TopLevel.GetTopLevel(this);
            if (topLevel?.FocusManager?.GetFocusedElement() is not Visual focusedElement)
                return;

            if (focusedElement != this && focusedElement != topLevel && TopLevel.GetTopLevel(focusedElement) == topLevel) {
                focusBehavior.CancelFocusRestoration();
            }
        }

        /// <summary>
        /// Checks for a focus proxy once per toplevel handle; a repeated call with the same parent
        /// keeps the cached answer.
        /// </summary>
        private void InitializeFocusMode() {
            if (NativeHost is not ChildWindow childWindow
                || ParentWindow is null
                || ParentWindow.Handle == IntPtr.Zero
                || !IsWidgetAttached) {
                return;
            }

            var parent = ParentWindow.Handle;
            if (focusParent == parent) {
                return;
            }

            focusParent = parent;
            usesFocusProxy = XlibHelper.HasFocusProxy(childWindow.Display, parent);
        }

        /// <summary>
        /// Every guard must pass: there is no proxy, the view and browser are both focused, the
        /// widget is attached and visible with a live host window, and the toplevel is not
        /// minimized and is still the one the mode was computed for. parentWindowActive is false
        /// when the toplevel is not a Window. requireParentFocus is true only for hand-offs
        /// requested by the focus observer.
        /// </summary>
        private bool RestoreNativeFocus(bool requireParentFocus = false) {
            if (usesFocusProxy
                || !browserFocused
                || !IsFocused
                || !Focused
                || Widget is null
                || !IsWidgetAttached
                || !IsEffectivelyVisible
                || NativeHost is not ChildWindow childWindow
                || childWindow.Handle == IntPtr.Zero
                || focusParent == IntPtr.Zero
                || ParentWindow is null
                || ParentWindow.Handle != focusParent
                || ParentWindow.WindowState == ParentWindowState.Minimized) {
                return false;
            }

            var topLevel = TopLevel.GetTopLevel(this) as Window;
            var parentWindowActive = topLevel != null && topLevel.IsActive;
            return XlibHelper.TryFocusEmbeddedWindow(childWindow.Display, childWindow.Handle, focusParent,
                                                     parentWindowActive, requireParentFocus);
        }

        /// <summary>
        /// Skipped when the host window is gone or the toplevel is missing or minimized; the helper
        /// then checks that focus is actually inside the host before moving it.
        /// </summary>
        private void ReturnFocusToToolkit() {
            var host = NativeHost as ChildWindow;
            if (host == null || host.Handle == IntPtr.Zero
                || ParentWindow == null
                || ParentWindow.Handle == IntPtr.Zero
                || ParentWindow.WindowState == ParentWindowState.Minimized) {
                return;
            }

            XlibHelper.ReturnFocusToToolkit(host.Display, host.Handle, ParentWindow.Handle);
        }

        /// <summary>
        /// Creates at most one observer, which watches this view's Handle. Its focusLost callback
        /// clears browserFocused and lets the behavior record the loss. Its hand-off callback
        /// retries native focus in parent-focus mode. Only Xlib-related failures are caught and
        /// logged; any other exception propagates.
        /// </summary>
        private void InitializeFocusObserver() {
            if (focusObserver != null
                || NativeHost is not ChildWindow childWindow
                || !IsWidgetAttached
                || Handle == IntPtr.Zero
                || ParentWindow is null
                || ParentWindow.Handle == IntPtr.Zero) {
                return;
            }
            try {
                focusObserver = new LinuxWindowedViewFocusObserver(
                    childWindow.Display, Handle, ParentWindow.Handle,
                    focusLost: () => {
                        browserFocused = false;
                        focusBehavior.OnEmbeddedWindowFocusLost();
                    },
                    tryHandOffFocus: () => RestoreNativeFocus(requireParentFocus: true));
            } catch (Exception error) when (LinuxWindowedViewFocusObserver.IsXlibFailure(error)) {
                if (!focusObserverWarningLogged) {
                    focusObserverWarningLogged = true;
                    TryLogWarning("Failed to initialize the X11 focus observer: {0}", error);
                }
            }
        }

        /// <summary>
        /// The field is cleared even if Dispose throws, so a later InitializeFocusObserver can
        /// create a fresh observer.
        /// </summary>
        private void DisposeFocusObserver() {
            try {
                focusObserver?.Dispose();
            } finally {
                focusObserver = null;
            }
        }

#nullable restore
    }

}
