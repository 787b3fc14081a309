/*
 * Hosts a native browser widget inside a WinForms control. Loading or becoming visible attaches
 * the widget to this control's handle, shows it and pushes its screen bounds. Becoming invisible
 * hides it, and destroying the handle detaches it asynchronously. Events from the hosting window
 * keep the bounds in sync on move, save focus on deactivate or minimize and restore it on activate
 * or restore, and drop subscriptions on close or control removal. A shared focus flag drives
 * widget Focus and Unfocus calls, which are queued onto the UI thread.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Logging;
using DotNetBrowser.Windows;
using DotNetBrowser.Windows.Focus;
using DotNetBrowser.WinForms.Extensions;
using DotNetBrowser.WinForms.Focus;
using Point = DotNetBrowser.Geometry.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.WinForms
{
    internal sealed partial class WindowedView : UserControl
    {
        /// <summary>
        /// Kept after the widget is disposed; callers that must skip a disposed widget go through
        /// the Widget property instead.
        /// </summary>
        private readonly IWindowedWidget widget;
        /// <summary>
        /// Volatile so that a read on any thread sees the latest write; it holds the requested
        /// state, which can be ahead of the queued widget call.
        /// </summary>
        private volatile bool focused;
        /// <summary>
        /// Records the focus state at deactivate or minimize time; RestoreFocusIfNecessary consumes
        /// it once and then resets it.
        /// </summary>
        private bool isFocusShouldBeRestored;
        /// <summary>
        /// Resolved lazily in InitializeParentWindow and set back to null on unsubscribe, so a
        /// second unsubscribe returns early instead of removing handlers twice.
        /// </summary>
        private IParentWindow parentWindow;

        public WindowedView(IWindowedWidget windowedWidget)
        {
            widget = windowedWidget;
            Dock = DockStyle.Fill;
            Disposed += WindowedView_Disposed;
        }

        /// <summary>
        /// Returns null for a disposed widget, which turns every Widget?. call in this class into a
        /// no-op once disposal has happened.
        /// </summary>
        public IWindowedWidget Widget => widget == null || widget.IsDisposed ? null : widget;

        private bool WidgetFocused
        {
            get => focused;

            // Stores the flag at once but queues the widget call, so the native focus change
            // happens later, after this setter returns.
            set
            {
                focused = value;

                if (value)
                {
                    this.BeginInvokeInUIThread(() =>
                    {
                        Widget?.Focus();
                        // Also gives this control WinForms focus, so OnLeave later fires and
                        // clears the widget focus.
                        Select();
                    });

                    return;
                }

                this.BeginInvokeInUIThread(() => Widget?.Unfocus());
            }
        }

        public void Detach()
        {
            Widget?.Hide();
        }

        public void OnVisibilityChanged(bool visible)
        {
            if (visible)
            {
                Attach();
            }
            else
            {
                Detach();
            }
        }

        protected override void Dispose(bool disposing)
        {
            UnsubscribeFromParentWindow();
            base.Dispose(disposing);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // The guard avoids queuing a second Focus call when the widget already counts as
            // focused.
            if (!WidgetFocused)
            {
                WidgetFocused = true;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // Not awaited: the detach runs fire-and-forget and logs its own failures.
            DetachWidgetAsync(Widget);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (WidgetFocused)
            {
                WidgetFocused = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Attach();
        }

        protected override void OnResize(EventArgs e)
        {
            // Width and Height are 0 if the control is minimized.
            if (Width == 0 && Height == 0)
            {
                return;
            }

            UpdateBoundsInScreen();

            base.OnResize(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Every message is passed to InnerWndProc before default processing.
            InnerWndProc(m.Msg, m.WParam, m.LParam);

            base.WndProc(ref m);
        }

        internal void OnFocusGained([SuppressMessage("ReSharper", "UnusedParameter.Global")] EventArgs e)
        {
            CheckParentWindow();

            // Focus events are ignored while the hosting window is minimized; ParentFormRestored
            // restores focus instead.
            if (parentWindow?.WindowState == ParentWindowState.Minimized)
            {
                return;
            }

            var focusedHandle = NativeMethods.GetFocus();

            // If the flag was clear, the widget is focused. If it was already set, the focus call
            // is queued again only when the native focus is on this control's own handle.
            if (!WidgetFocused)
            {
                WidgetFocused = true;

                return;
            }

            if (focusedHandle == Handle)
            {
                WidgetFocused = true;
            }
        }

        private void Attach()
        {
            // The handle and size are cast to the unsigned types the widget API takes.
            Widget?.Attach((ulong) Handle.ToInt64(), new Size((uint) Size.Width, (uint) Size.Height));
            Widget?.Show();
            UpdateBoundsInScreen();
        }

        /// <summary>
        /// Static and given the widget as an argument, so it works on the widget captured when the
        /// handle is destroyed. ConfigureAwait(false) keeps the continuation off the UI thread, and
        /// an exception is logged as a warning rather than rethrown.
        /// </summary>
        private static async Task DetachWidgetAsync(IWindowedWidget widget)
        {
            if (widget == null)
            {
                return;
            }

            try
            {
                await widget.Detach().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LoggerProvider
                    .GetBrowserLogger()
                    .Warning("Failed to detach the WinForms browser widget: {0}", e);
            }
        }

        private void InitializeParentWindow()
        {
            // Dropping a Win32-window binding once a Form is found nulls parentWindow, so the
            // lookup below can bind to the form instead.
            if (parentWindow is ParentWin32Window && FindForm() != null)
            {
                UnsubscribeFromParentWindow();
            }

            if (Widget == null)
            {
                return;
            }

            if (parentWindow == null)
            {
                parentWindow = this.FindParentWindow();
            }

            if (parentWindow == null)
            {
                return;
            }

            parentWindow.Activated += ParentFormActivated;
            parentWindow.Deactivated += ParentFormDeactivated;
            parentWindow.Minimized += ParentFormMinimized;
            parentWindow.Restored += ParentFormRestored;
            parentWindow.Closed += ParentFormClosed;
            parentWindow.LocationChanged += ParentFormLocationChanged;
            parentWindow.MouseClicked += ParentForm_MouseClicked;

            if (parentWindow is ParentForm parentForm)
            {
                // Only form wrappers raise ControlRemoved; removing this control from the form
                // ends the subscriptions.
                parentForm.ControlRemoved += ParentFormControlRemoved;
            }

            widget.TakeFocusHandler = 
                new Handler<TakeFocusParameters, TakeFocusResponse>(TakeFocus);

            // The on-screen keyboard is registered only for non-Win32 parent wrappers;
            // UnsubscribeFromParentWindow unregisters under the same condition.
            if (!(parentWindow is ParentWin32Window))
            {
                widget.OnScreenKeyboard?.Register(parentWindow, true);
            }
        }

        private void ParentForm_MouseClicked(object sender, MouseClickEventArgs e)
        {
            // For a control at screen (100,100) with size 200x50, a click at (320,120) falls
            // outside x 100..299, so focus is cleared.
            var webBrowserRectangle = new Rectangle(PointToScreen(System.Drawing.Point.Empty), Size);
            if (!webBrowserRectangle.Contains(e.Location.X, e.Location.Y))
            {
                WidgetFocused = false;
            }
        }

        private void ParentFormActivated(object sender, EventArgs e)
        {
            RestoreFocusIfNecessary();
        }

        private void ParentFormClosed(object sender, EventArgs e)
        {
            UnsubscribeFromParentWindow();
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void ParentFormControlRemoved(object sender, EventArgs e)
        {
            UnsubscribeFromParentWindow();
        }

        private void ParentFormDeactivated(object sender, EventArgs e)
        {
            SaveFocusedStateAndClearFocus();
        }

        private void ParentFormLocationChanged(object sender, EventArgs e)
        {
            // This rectangle is built only to test for a zero width or height, in which case no
            // bounds update is sent.
            var currentBounds = new DotNetBrowser.Geometry.Rectangle(0, 0, (uint) Size.Width, (uint) Size.Height);

            if (!currentBounds.IsEmpty)
            {
                UpdateBoundsInScreen();
            }
        }

        private void ParentFormMinimized(object sender, EventArgs e)
        {
            SaveFocusedStateAndClearFocus();

            Widget?.Minimize();
        }

        private void ParentFormRestored(object sender, EventArgs e)
        {
            Widget?.Restore();

            RestoreFocusIfNecessary();
        }

        private void RestoreFocusIfNecessary()
        {
            if (!isFocusShouldBeRestored)
            {
                return;
            }

            WidgetFocused = true;
            isFocusShouldBeRestored = false;
        }

        private void SaveFocusedStateAndClearFocus()
        {
            // Saving before clearing matters: reversed, the saved value would always be false and
            // focus would never come back.
            isFocusShouldBeRestored = WidgetFocused;
            WidgetFocused = false;
        }

        private TakeFocusResponse TakeFocus(TakeFocusParameters parameters) =>
            parentWindow.TakeFocus(parameters, this);

        private void UnsubscribeFromParentWindow()
        {
            if (parentWindow == null)
            {
                return;
            }

            if (!(parentWindow is ParentWin32Window))
            {
                widget.OnScreenKeyboard?.Unregister();
            }

            parentWindow.Activated -= ParentFormActivated;
            parentWindow.Deactivated -= ParentFormDeactivated;
            parentWindow.Minimized -= ParentFormMinimized;
            parentWindow.Restored -= ParentFormRestored;
            parentWindow.Closed -= ParentFormClosed;
            parentWindow.LocationChanged -= ParentFormLocationChanged;
            parentWindow.MouseClicked -= ParentForm_MouseClicked;

            if (parentWindow is ParentForm parentForm)
            {
                parentForm.ControlRemoved -= ParentFormControlRemoved;
            }

            if (Widget != null)
            {
                // The disposal check goes through Widget, but the assignment goes through the
                // field.
                widget.TakeFocusHandler = null;
            }

            parentWindow = null;
        }

        private void UpdateBoundsInScreen()
        {
            var locationScreenPoint = PointToScreen(System.Drawing.Point.Empty);
            var locationScreen = new Point(locationScreenPoint.X, locationScreenPoint.Y);
            var componentSize = new Size((uint) Width, (uint) Height);

            if (!componentSize.IsEmpty)
            {
                // The widget receives Point.Empty as its first point and this control's screen
                // position as its second; a zero-size control sends nothing.
                Widget?.SetBounds(Point.Empty, locationScreen, componentSize);
            }
        }

        private void WindowedView_Disposed(object sender, EventArgs e)
        {
            // Clears the focus callback on a live widget, then removes this handler from Disposed;
            // parent-window cleanup is handled separately in Dispose(bool).
            if (!widget.IsDisposed)
            {
                widget.TakeFocusHandler = null;
            }

            Disposed -= WindowedView_Disposed;
        }
    }
}
