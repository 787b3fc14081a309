/*
 * Hosts a natively windowed browser widget inside an Avalonia NativeControlHost. The widget is
 * attached to the host handle only once that handle exists and the control is visible with a
 * non-zero size. DisplayWidget checks this and is retried when the native control is created, when
 * the control enters the visual tree, when it becomes visible and on each Bounds change. Once the
 * widget is attached, Bounds changes and parent window moves push screen bounds to it. A parent
 * window connector routes the top-level window's events to FocusBehavior, minimize, restore and
 * the on-screen keyboard.
 */
namespace DotNetBrowser.AvaloniaUi;

using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Platform;
using Avalonia.VisualTree;
using Browser;
using Browser.ParentWindow;
using Browser.Widgets;
using Browser.Widgets.Handlers;
using Extensions;
using Focus;
using Geometry;
using JetBrains.Annotations;
using Handlers;
using DotNetBrowser.Input.Mouse.Events;
using UiPoint = Avalonia.Point;
using UiSize = Avalonia.Size;
using Engine;
using Logging;
using Os;
using Util;

internal class WindowedView : NativeControlHost, IWindowedView, IFocusableView
{
    [NotNull]
    private readonly FocusBehavior focusBehavior;

    private bool focused;

    [CanBeNull]
    private IPlatformHandle hwndHost;

    [CanBeNull]
    private IWindowedWidget widget;

    public IPlatformHandle HwndParent { get; set; }

    public bool IsWidgetAttached { get; private set; }

    public IWindowedWidget Widget
    {
        get
        {
            var view = widget;
            // A disposed widget is reported as null, so callers' null checks also skip disposed
            // widgets.
            return view is {IsDisposed: false} ? widget : null;
        }
    }

    public bool Focused
    {
        get => focused;
        set
        {
            // Before attachment the change is ignored, and the focused field keeps its old value.
            if (Widget is null || !IsWidgetAttached)
            {
                return;
            }

            focused = value;
            if (value)
            {
                (Widget as IWidget)?.Focus();
            }
            else
            {
                (Widget as IWidget)?.Unfocus();
            }
        }
    }

    public IntPtr Handle => hwndHost?.Handle ?? IntPtr.Zero;

    public IParentWindow ParentWindow { get; private set; }

    public WindowedView([NotNull] IWindowedWidget windowedWidget)
    {
        Focusable         = true;
        widget            = windowedWidget;
        widget.IsDpiAware = true;
        AttachedToVisualTree += WindowedView_Loaded;
        DetachedFromVisualTree += WindowedView_Unloaded;
        widget.TakeFocusHandler =
            new Handler<TakeFocusParameters, TakeFocusResponse>(OnTabbingDone);
        // FocusBehavior is chosen by platform for hardware-accelerated rendering, with this
        // control as its focus target.
        focusBehavior            = FocusBehavior.Create(windowedWidget.Platform, RenderingMode.HardwareAccelerated);
        focusBehavior.FocusTarget = this;
    }

    public void Deinitialize()
    {
        // Only an attached widget is detached and forgotten; after that, Widget returns null.
        if (IsWidgetAttached)
        {
            DetachWidget();
            widget = null;
        }
    }

    public void OnFocusGained()
    {
        focusBehavior.OnGotFocus();
        Focus();
    }

    public void OnFocusLost()
    {
        focusBehavior.OnLostFocus();
    }

    public void DetachWidget()
    {
        var widgetCopy = Widget;
        if (widgetCopy != null)
        {
            // This blocks until the widget's detach completes, so callers such as
            // DestroyNativeControlCore continue only once the widget is off the host.
            widgetCopy.Detach().WaitResult();
        }

        IsWidgetAttached = false;
    }

    public void OnVisibilityChanged(bool visible)
    {
        if (visible)
        {
            DisplayWidget();
        }
        else
        {
            // Focus is dropped first because the Focused setter does nothing once the widget is
            // detached.
            Focused = false;
            DisposeParentWindowConnector();
            (Widget as IWidget)?.Hide();
            DetachWidget();
        }
    }

    protected override IPlatformHandle CreateNativeControlCore([NotNull] IPlatformHandle parent)
    {
        HwndParent = parent;
        // The host handle is stored before DisplayWidget runs, because DisplayWidget returns early
        // while hwndHost is null.
        hwndHost   = base.CreateNativeControlCore(parent);
        DisplayWidget();
        return hwndHost;
    }

    protected override void DestroyNativeControlCore([NotNull] IPlatformHandle control)
    {
        // The widget is detached before the base class destroys the handle it is attached to.
        DetachWidget();
        base.DestroyNativeControlCore(control);
    }

    internal void OnGotFocusCore()
    {
        focusBehavior.OnGotFocus();
    }

    internal void OnLostFocusCore()
    {
        focusBehavior.OnNativeFocusLost();
    }

    protected override void OnPropertyChanged([NotNull] AvaloniaPropertyChangedEventArgs change)
    {
        base.OnPropertyChanged(change);
        // Once the widget is attached, size and position changes are pushed to it. Before that,
        // each change is another chance to attach, for example when layout first gives a non-zero
        // size.
        if (change.Property.Name == "Bounds")
        {
            if (IsWidgetAttached)
            {
                UpdateBoundsInScreen();
            }
            else
            {
                DisplayWidget();
            }
        }
    }

    private void DisplayWidget()
    {
        if (hwndHost == null)
        {
            return;
        }

        var size = Bounds.Size;
        // All of these conditions must hold to attach. Sizes are truncated to whole units, so
        // 640.7x480.2 becomes 640x480.
        if (hwndHost.Handle.ToInt64() != 0 &&
            !IsWidgetAttached   &&
            IsVisible           &&
            size.Width  > 0 &&
            size.Height > 0)
        {
            var initialSize = new DotNetBrowser.Geometry.Size((uint) size.Width, (uint) size.Height);
            Widget?.Attach((ulong) hwndHost.Handle.ToInt64(), initialSize);
            IsWidgetAttached = true;
            (Widget as IWidget)?.Show();
            UpdateBoundsInScreen();
        }

        // This runs even when attachment was skipped, so parent window events are connected as
        // soon as a parent window can be found.
        InitializeParentWindowConnector();
    }

    private void DisposeParentWindowConnector()
    {
        if (ParentWindow != null)
        {
            widget?.OnScreenKeyboard?.Unregister();
            ParentWindow.Activated -= ParentWindowActivated;
            ParentWindow.Deactivated -= ParentWindowDeactivated;
            ParentWindow.LocationChanged -= ParentWindowLocationChanged;
            ParentWindow.Minimized -= ParentWindowMinimized;
            ParentWindow.Restored -= ParentWindowRestored;
            ParentWindow.Closed -= ParentWindowClosed;
            ParentWindow.MouseClicked -= ParentWindowMouseClicked;
            ParentWindow = null;
        }
    }

    [NotNull]
    private Geometry.Point GetLocationOnScreen([NotNull] UiPoint p)
    {
        try
        {
            var origin = this.PointToScreen(p);
            var dpi    = 1d;

            // Coordinates are rounded to the nearest integer; for example, (100.6, 49.4) becomes
            // (101, 49).
            var originInScreen = new Geometry.Point(
                (int) Math.Round(origin.X / dpi),
                (int) Math.Round(origin.Y / dpi));

            return originInScreen;
        }
        catch (Exception e)
        {
            // A failed conversion is logged and yields the empty point instead of throwing to the
            // caller.
            LoggerProvider.GetBrowserLogger().Info(e.Message);
            return Geometry.Point.Empty;
        }
    }

    private void InitializeParentWindowConnector()
    {
        // Subscribing only while ParentWindow is null keeps each handler from being added twice to
        // the same window.
        if (ParentWindow == null)
        {
            DisposeParentWindowConnector();
            ParentWindow = this.FindParentWindow();
            if (ParentWindow != null)
            {
                ParentWindow.Activated       += ParentWindowActivated;
                ParentWindow.Deactivated     += ParentWindowDeactivated;
                ParentWindow.LocationChanged += ParentWindowLocationChanged;
                ParentWindow.Minimized       += ParentWindowMinimized;
                ParentWindow.Restored        += ParentWindowRestored;
                ParentWindow.Closed          += ParentWindowClosed;
                ParentWindow.MouseClicked    += ParentWindowMouseClicked;
                widget.OnScreenKeyboard?.Register(ParentWindow, false);
            }
        }
    }

    [NotNull]
    private TakeFocusResponse OnTabbingDone([NotNull] TakeFocusParameters e)
    {
        var direction =
            e.FocusNextComponent ? NavigationDirection.Next : NavigationDirection.Previous;
        this.BeginInvoke(
            () =>
            {
                // When tabbing backward, the parent is briefly not a tab stop, so the move does
                // not land on it; IsTabStop is set back right after the move.
                var parent = Parent as InputElement;
                if (parent != null)
                {
                    KeyboardNavigation.SetTabNavigation(parent, KeyboardNavigationMode.Continue);
                    if (!e.FocusNextComponent)
                    {
                        KeyboardNavigation.SetIsTabStop(parent, false);
                    }
                }

                FocusNavigationCompatibility.MoveFocus(this, direction);
                focusBehavior.OnTabbingDone();
                if (!e.FocusNextComponent && parent != null)
                {
                    KeyboardNavigation.SetIsTabStop(parent, true);
                }
            });
        // Focus is taken at once, while the actual move runs later on the UI thread.
        return TakeFocusResponse.Take();
    }

    private void ParentWindowActivated(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowActivated();
    }

    private void ParentWindowClosed(object sender, EventArgs e)
    {
        DisposeParentWindowConnector();
    }

    private void ParentWindowDeactivated(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowDeactivated();
    }

    private void ParentWindowLocationChanged(object sender, EventArgs e)
    {
        UpdateBoundsInScreen();
    }

    private void ParentWindowMinimized(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowMinimized();
        (Widget as IWidget)?.Minimize();
    }

    private void ParentWindowMouseClicked([NotNull] object sender, [NotNull] MouseClickEventArgs e)
    {
        try
        {
            var point        = e.Location.ToUiPoint();
            var activeWindow = (Visual) sender;
            var origin       = new UiPoint(0, 0);
            // The view's origin is mapped into the clicked window's coordinates, falling back to
            // (0,0) when no mapping exists. Example: for a view at (100,50) sized 400x300, a click
            // at (600,100) is outside, so the focus behavior is told.
            origin = this.TranslatePoint(origin, activeWindow) ?? origin;
            var rect = new Rect(origin, Bounds.Size);
            if (!rect.Contains(point))
            {
                focusBehavior.OnMouseClickedOutsideView();
            }
        }
        catch (Exception ex)
        {
            // Errors, such as a sender that is not a Visual, are logged as warnings rather than
            // thrown into the window's event.
            LoggerProvider.GetBrowserLogger().Warning(ex.Message, ex);
        }
    }

    private void ParentWindowRestored(object sender, EventArgs e)
    {
        (Widget as IWidget)?.Restore();
        focusBehavior.OnParentWindowRestored();
    }

    private void UpdateBoundsInScreen([CanBeNull] Geometry.Size size = null)
    {
        // The parent window's scale factor is passed to the widget before the new bounds are sent.
        UpdateScaleFactor();
        var bounds = Bounds.Size;
        var origin = GetLocationOnScreen(new(0d , 0d ));
        if (size == null)
        {
            size = new((uint) bounds.Width, (uint) bounds.Height);
        }

        if (!size.IsEmpty)
        {
            // Only on Linux is the size scaled up by the widget's scale factor before being sent;
            // other platforms get the unscaled size.
            if (Widget?.Platform.IsLinux() == true)
            {
                size = size.ScaleUp(Widget.ScaleFactor);
            }

            (Widget as IWidget)?.SetBounds(Geometry.Point.Empty, origin, size);
        }
    }

    private void UpdateScaleFactor()
    {
        if (ParentWindow != null)
        {
            Widget?.SetPreferredScaleFactor(ParentWindow.ScaleFactor);
        }
    }

    private void WindowedView_Loaded(object sender, EventArgs e)
    {
        DisplayWidget();
    }

    private void WindowedView_Unloaded(object sender, EventArgs e)
    {
        // Leaving the visual tree disconnects window events but leaves the widget attached.
        DisposeParentWindowConnector();
    }

    protected override void OnGotFocus(GotFocusEventArgs e)
    {
        base.OnGotFocus(e);
        OnGotFocusCore();
    }

    protected override void OnLostFocus(Avalonia.Interactivity.RoutedEventArgs e)
    {
        base.OnLostFocus(e);
        OnLostFocusCore();
    }

    /// <summary>
    /// These explicit interface members forward to the control's own alignment properties.
    /// </summary>
    HorizontalAlignment IWindowedView.HorizontalAlignment
    {
        get => base.HorizontalAlignment;
        set => base.HorizontalAlignment = value;
    }

    VerticalAlignment IWindowedView.VerticalAlignment
    {
        get => base.VerticalAlignment;
        set => base.VerticalAlignment = value;
    }
}
