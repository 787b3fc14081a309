/*
 * Hosts a native child window inside the WPF tree and gives its handle to the windowed widget,
 * which draws into it. WPF calls BuildWindowCore to create the child window and attach the widget
 * at the size given to the constructor, and DestroyWindowCore to detach the widget and dispose the
 * window. While the view is loaded, it follows its parent window: minimizing and restoring are
 * passed to the widget, and moves or resizes send the widget new screen bounds. Focus moves both
 * ways: keyboard navigation into the host focuses the page, and the widget's take-focus request
 * moves WPF focus on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Wpf.Extensions;
using DotNetBrowser.Wpf.Focus;
using GeometryPoint = DotNetBrowser.Geometry.Point;
using GeometrySize = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.Wpf
{
    /// <summary>
    /// Hosts the windowed widget: a child window of the WPF window that the widget attaches its
    /// own native window to, sized and focused with the element.
    /// </summary>
    internal class WindowedView : HwndHost
    {
        /// <summary>
        /// These style bits combine into the child window's style: a child of the host parent,
        /// visible when created, and leaving its child windows' areas out when it paints.
        /// </summary>
        private const int WsChild = 0x40000000;
        private const int WsVisible = 0x10000000;
        private const int WsClipChildren = 0x02000000;

        /// <summary>
        /// The constructor size is kept because the child window is built later, when WPF calls
        /// BuildWindowCore.
        /// </summary>
        private readonly int initialHeight;
        private readonly int initialWidth;
        private readonly IWindowedWidget widget;
        private HwndSource childWindow;
        private IParentWindow parentWindow;

        public WindowedView(IWindowedWidget widget, int width, int height)
        {
            this.widget = widget;
            initialWidth = width;
            initialHeight = height;
            Focusable = true;
            // The handler is set once for the widget's lifetime, since this view never swaps
            // widgets.
            widget.TakeFocusHandler = new Handler<TakeFocusParameters, TakeFocusResponse>(OnTakeFocus);
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        /// <summary>
        /// A disposed widget reads as null, so each caller's null-conditional call skips it.
        /// </summary>
        private IWindowedWidget Widget => widget.IsDisposed ? null : widget;

        public void Detach()
        {
            Widget?.Hide();
        }

        /// <summary>
        /// Focus is ignored while the parent is minimized; restoring it there would take focus
        /// back into a hidden window.
        /// </summary>
        public void OnFocusGained(EventArgs e)
        {
            if (parentWindow?.WindowState != ParentWindowState.Minimized && !IsKeyboardFocusWithin)
            {
                Focus();
            }
        }

        /// <summary>
        /// The view never clears focus itself; it only hands focus to the parent window when the
        /// application setting asks for it.
        /// </summary>
        public void OnFocusLost(EventArgs e)
        {
            if (Configuration.ShouldFocusParentWindowOnUnfocus)
            {
                parentWindow?.Focus();
            }
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            childWindow = new HwndSource(new HwndSourceParameters(nameof(WindowedView), initialWidth, initialHeight)
            {
                ParentWindow = hwndParent.Handle,
                WindowStyle = WsChild | WsVisible | WsClipChildren
            });
            // Attach comes before Show, so the widget has a window to show in; later sizes arrive
            // through OnWindowPositionChanged.
            Widget?.Attach((ulong) childWindow.Handle.ToInt64(), new GeometrySize((uint) initialWidth, (uint) initialHeight));
            Widget?.Show();
            return new HandleRef(this, childWindow.Handle);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            // Detach runs before Dispose, so the widget lets go of the child window while its
            // handle is still valid.
            Widget?.Detach();
            childWindow?.Dispose();
            childWindow = null;
        }

        protected override void OnWindowPositionChanged(Rect rcBoundingBox)
        {
            base.OnWindowPositionChanged(rcBoundingBox);
            // A bounding box of 800.6 by 600 is cast to 800 by 600, and a zero side from a
            // collapsed layout is dropped by UpdateBounds.
            UpdateBounds((uint) rcBoundingBox.Width, (uint) rcBoundingBox.Height);
        }

        /// <summary>
        /// Tab and Shift+Tab into the host focus the page's first or last element.
        /// </summary>
        protected override bool TabIntoCore(TraversalRequest request)
        {
            // A disposed widget yields false, so WPF carries on traversal elsewhere.
            return Widget?.Focus(FocusCauses.FromTraversalRequest(request)) ?? false;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // With no parent window, no parent events are followed and OnFocusLost does nothing.
            parentWindow = this.FindParentWindow();
            if (parentWindow == null)
            {
                return;
            }

            parentWindow.Minimized += OnParentMinimized;
            parentWindow.Restored += OnParentRestored;
            parentWindow.LocationChanged += OnParentLocationChanged;
        }

        private void OnParentLocationChanged(object sender, EventArgs e)
        {
            // A move does not change the element's size, so the current size is sent again with
            // the new screen location.
            UpdateBounds((uint) ActualWidth, (uint) ActualHeight);
        }

        private void OnParentMinimized(object sender, EventArgs e)
        {
            Widget?.Minimize();
        }

        private void OnParentRestored(object sender, EventArgs e)
        {
            Widget?.Restore();
        }

        /// <summary>
        /// Tabbing out of the page moves focus to the next or previous element.
        /// </summary>
        private TakeFocusResponse OnTakeFocus(TakeFocusParameters parameters)
        {
            var direction = parameters.FocusNextComponent
                ? FocusNavigationDirection.Next
                : FocusNavigationDirection.Previous;
            // Posted to the dispatcher, so the handler returns Take at once and the move happens
            // later on the UI thread.
            this.BeginInvoke(() => MoveFocus(new TraversalRequest(direction)));
            return TakeFocusResponse.Take();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (parentWindow == null)
            {
                return;
            }

            parentWindow.Minimized -= OnParentMinimized;
            parentWindow.Restored -= OnParentRestored;
            parentWindow.LocationChanged -= OnParentLocationChanged;
            // Cleared so the focus handlers stop reaching a window that no longer hosts the view.
            parentWindow = null;
        }

        /// <summary>
        /// The widget is placed in screen coordinates; a zero width or height is never sent.
        /// </summary>
        private void UpdateBounds(uint width, uint height)
        {
            // PointToScreen throws without a presentation source, so nothing is sent until the
            // view is in a shown window.
            if (width == 0 || height == 0 || PresentationSource.FromVisual(this) == null)
            {
                return;
            }

            var locationOnScreen = PointToScreen(new Point()).ToGeometryPoint();
            Widget?.SetBounds(GeometryPoint.Empty, locationOnScreen, new GeometrySize(width, height));
        }
    }
}
