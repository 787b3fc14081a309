/*
 * Tracks the WPF window that hosts a browser view and forwards its state, moves, activation,
 * closing and mouse clicks through the base ParentWindow events. Find locates the element's
 * window, skips XBAP browser-hosted windows, and obtains the tracker through the base GetOrCreate
 * keyed by the window handle. The constructor subscribes to WPF events and hooks the window
 * procedure for focus and parent-notify messages. Dispose detaches these and clears the window
 * reference.
 */
using DotNetBrowser.Logging;
using DotNetBrowser.Windows.Focus;
using System;
using System.Windows;
using System.Windows.Interop;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Wpf.Extensions;
using DotNetBrowser.Windows;
using Point = System.Windows.Point;
using Window = System.Windows.Window;

namespace DotNetBrowser.Wpf.Focus
{
    // Used to track a parent for WPF integration
    internal class ParentWindow : Browser.ParentWindow.ParentWindow
    {
        private const string XbapWindowTypeName = "MS.Internal.AppModel.RootBrowserWindow";
        private const int WmSetFocus = 0x0007;
        private const int WmParentNotify = 0x0210;

        private readonly HwndSource source;

        private Window window;

        /// <summary>
        /// TransformToDevice.M11 is the horizontal DPI scale, for example 1.5 at 144 DPI. The value
        /// 1 is returned when the window has no presentation source yet.
        /// </summary>
        public override double ScaleFactor
        {
            get
            {
                var presentationSource = PresentationSource.FromVisual(window);
                var factor = presentationSource?.CompositionTarget?.TransformToDevice.M11;
                return factor ?? 1;
            }
        }

        /// <summary>
        /// The state is cast directly, so WPF's WindowState values map by number onto
        /// ParentWindowState.
        /// </summary>
        public override ParentWindowState WindowState => (ParentWindowState) window.WindowState;

        internal ParentWindow(Window window)
        {
            this.window = window;
            window.StateChanged += OnWindowStateChanged;
            window.LocationChanged += OnLocationChanged;
            window.Activated += OnActivated;
            window.Deactivated += OnDeactivate;
            window.Closed += WindowOnClosed;
            // handledEventsToo is true, so mouse-downs that child controls have already handled
            // are still reported.
            window.AddHandler(UIElement.MouseDownEvent, new RoutedEventHandler(OnMouseDown), true);

            Handle = new WindowInteropHelper(window).Handle;
            window.Closed += WndProcHook.GetClosedEventHandler(Handle);
            // source is null-checked because FromHwnd can return null when no HwndSource owns the
            // handle.
            source = HwndSource.FromHwnd(Handle);
            source?.AddHook(WndProc);
        }

        public static IParentWindow Find(FrameworkElement element)
        {
            IParentWindow parentWindow = null;
            try
            {
                var window = element.GetParentWindow();

                if (window != null)
                {
                    var windowTypeName = window.GetType().FullName;
                    Log.Info("Parent WPF window found: {0}", windowTypeName);
                    // Only windows whose type name does not contain the XBAP root window name are
                    // tracked; a null name also counts as not XBAP.
                    if (windowTypeName?.Contains(XbapWindowTypeName) != true)
                    {
                        var windowHandle = new WindowInteropHelper(window).Handle;
                        parentWindow = GetOrCreate(windowHandle, h => new ParentWindow(window));
                    }
                    else
                    {
                        Log.Info("Parent WPF window is an XBAP window, ignoring it");
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while searching is logged and treated as having no parent window.
                Log.Warning("Unable to find the parent window. {0}", e);
                parentWindow = null;
            }

            return parentWindow;
        }

        public override void Focus()
        {
            window.Focus();
        }

        public override Geometry.Point GetLocationOnWindow(Geometry.Point screenPoint)
        {
            // After Dispose the window reference is null, so conversions return
            // Geometry.Point.Empty.
            if (window is null)
            {
                return Geometry.Point.Empty;
            }

            var point = window.PointFromScreen(screenPoint.ToWindowsPoint());
            return point.ToGeometryPoint();
        }

        public override string ToString()
        {
            return $"{nameof(window)}: {window}, {nameof(Handle)}: {Handle}";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (window != null)
                {
                    window.StateChanged -= OnWindowStateChanged;
                    window.LocationChanged -= OnLocationChanged;
                    window.Activated -= OnActivated;
                    window.Deactivated -= OnDeactivate;
                    window.Closed -= WindowOnClosed;
                    window.RemoveHandler(UIElement.MouseDownEvent, new RoutedEventHandler(OnMouseDown));
                    source?.RemoveHook(WndProc);

                    window = null;
                }
            }

            base.Dispose(disposing);
        }

        private void OnMouseDown(object sender, RoutedEventArgs e)
        {
            if (e is System.Windows.Input.MouseButtonEventArgs me)
            {
                var point = me.GetPosition(window).ToGeometryPoint();
                OnMouseClicked(window, new MouseClickEventArgs(point));
            }
        }

        private void WindowOnClosed(object sender, EventArgs e)
        {
            OnClosed(this, e);
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            try
            {
                switch (msg)
                {
                    case WmSetFocus:
                        // A focus message is reported as a click at (0, 0).
                        OnMouseClicked(window, new MouseClickEventArgs(0, 0));
                        break;
                    case WmParentNotify:
                        if (NativeMethods.IsMouseClick(wParam))
                        {
                            var point = NativeMethods.ToPoint(lParam);
                            // The notified point is in device pixels, and dividing by the scale
                            // gives WPF units truncated to int. For example, (300, 150) at a scale
                            // of 1.5 becomes (200, 100).
                            double factor = ScaleFactor;
                            OnMouseClicked(window, new MouseClickEventArgs((int) (point.X / factor), (int) (point.Y / factor)));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged here instead of escaping the window procedure.
                var message =
                    $"Exception thrown on processing a parent window message: {msg}:({wParam}, {lParam})";
                LoggerProvider.GetBrowserLogger().Severe(message, ex);
            }

            // Returns zero without setting handled, so every message still reaches normal
            // processing.
            return IntPtr.Zero;
        }

        /// <summary>
        /// A shared logger used by the static Find method and by instance code.
        /// </summary>
        private static readonly Logger Log = LoggerProvider.GetBrowserLogger();
    }
}
