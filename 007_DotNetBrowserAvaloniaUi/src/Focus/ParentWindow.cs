/*
 * Adapts an Avalonia Window to the browser library's parent window type. The constructor
 * subscribes to the window's events. Each handler logs and forwards to a base-class raiser, and
 * Opened is forwarded as a location change. Pointer presses anywhere in the window are reported as
 * mouse clicks at integer window coordinates. Dispose detaches the same set of handlers and drops
 * the window reference. After that, GetLocationOnWindow for screen points returns Point.Empty.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Logging;
using Point = Avalonia.Point;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    internal sealed class ParentWindow : DotNetBrowser.Browser.ParentWindow.ParentWindow
    {
        private static readonly Logger Log = LoggerProvider.GetBrowserLogger();
        
        private Window window;
        
        public override double ScaleFactor => window.RenderScaling;

        /// <summary>
        /// The cast converts by underlying numeric value, so each Avalonia window state maps to the
        /// library state with the same number.
        /// </summary>
        public override DotNetBrowser.Browser.ParentWindow.ParentWindowState WindowState => (DotNetBrowser.Browser.ParentWindow.ParentWindowState) window.WindowState;

        public ParentWindow(Window window, IntPtr handle)
        {
            this.window = window;
            window.PropertyChanged += OnWindowPropertyChanged;
            window.PositionChanged += WindowOnLocationChanged;
            window.Activated += WindowOnActivated;
            window.Deactivated += WindowOnDeactivated;
            window.Closed += WindowOnClosed;
            window.Opened += WindowOnOpened;
            // Tunnel routing with handledEventsToo set to true lets the window see a press before
            // its children, and even after a child marks it handled.
            window.AddHandler(InputElement.PointerPressedEvent, WindowOnPointerPressed, RoutingStrategies.Tunnel, true);
            // Handle is stored after subscribing; it is logged and passed along with the window
            // events.
            Handle                    = handle;
            Log.Info("Parent window located: handle = {1}, window = {0} ", window, Handle);
        }

        /// <summary>
        /// Translates a point from the visual's coordinates to the window's; when TranslatePoint
        /// yields no result, p is returned unchanged.
        /// </summary>
        public Point GetLocationOnWindow(Visual visual, Point p)
        {
            return visual.TranslatePoint(p, window).GetValueOrDefault(p);
        }
        
        public override DotNetBrowser.Geometry.Point GetLocationOnWindow(DotNetBrowser.Geometry.Point screenPoint)
        {
            if (window == null)
            {
                return DotNetBrowser.Geometry.Point.Empty;
            }
            
            // Screen coordinates are converted to the window's client coordinates through
            // Avalonia's pixel-point API.
            return window.PointToClient(screenPoint.ToPixelPoint()).ToPoint();
        }
        
        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on an explicit dispose with a live window; the reference
            // is dropped in every case below.
            if (disposing && window != null)
            {
                window.PropertyChanged -= OnWindowPropertyChanged;
                window.PositionChanged -= WindowOnLocationChanged;
                window.Activated -= WindowOnActivated;
                window.Deactivated -= WindowOnDeactivated;
                window.Opened -= WindowOnOpened;
                window.Closed -= WindowOnClosed;
                window.RemoveHandler(InputElement.PointerPressedEvent, WindowOnPointerPressed);
            }

            window = null;
        }
        private void OnWindowPropertyChanged(object sender, AvaloniaPropertyChangedEventArgs e)
        {
            // Only WindowState changes are forwarded; every other property change is ignored.
            if (e.Property.Name == "WindowState")
            {
                WindowOnClientStateChanged(sender, e);
            }
        }

        private void WindowOnActivated(object sender, EventArgs e)
        {
            Log.Info("Parent window activated: handle = {0}", Handle);
            OnActivated(sender, e);
        }
        
        private void WindowOnClientStateChanged(object sender, EventArgs e)
        {
            Log.Info("Parent window state changed: current state = {0}", WindowState);
            OnWindowStateChanged(sender, e);
        }

        private void WindowOnClosed(object sender, EventArgs e)
        {
            Log.Info("Parent window closed: handle = {0}", Handle);
            OnClosed(sender, e);
        }

        private void WindowOnDeactivated(object sender, EventArgs e)
        {
            Log.Info("Parent window deactivated: handle = {0}", Handle);
            OnDeactivate(sender, e);
        }

        private void WindowOnLocationChanged(object sender, PixelPointEventArgs e)
        {
            Log.Info("Parent window location changed: handle = {0}", Handle);
            OnLocationChanged(sender, e);
        }

        private void WindowOnOpened(object sender, EventArgs e)
        {
            Log.Info("Parent window opened: handle = {0}", Handle);
            // Opening is reported as a location change, so listeners read the window position once
            // it is shown.
            OnLocationChanged(sender, e);
        }

        private void WindowOnPointerPressed(object sender, PointerPressedEventArgs e)
        {
            var location = e.GetPosition(window);
            // The int casts truncate toward zero, e.g. a press at (10.7, 4.2) is reported as (10,
            // 4).
            OnMouseClicked(window, new MouseClickEventArgs((int) location.X, (int) location.Y));
        }
    }
}
