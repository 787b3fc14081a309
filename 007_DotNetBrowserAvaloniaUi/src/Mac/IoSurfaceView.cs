/*
 * Hosts a macOS IOSurface-backed browser widget in Avalonia layout. An IoSurfaceVisual child
 * creates the native view and attaches the widget to it. This control forwards focus and
 * parent-window events to a platform FocusBehavior, turns matched editor shortcuts into widget
 * editor commands, and keeps the widget's bounds in window and screen coordinates. Each render
 * pass queues a bounds update onto the UI thread. The widget is shown only once the view has a
 * nonempty size and a native handle. Subscribe and Unsubscribe pair the dialog, drop-down and
 * accessibility-focus handlers.
 */
using System;
using Avalonia;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Rendering.SceneGraph;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Focus;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Browser.Widgets.Mac;
using DotNetBrowser.Engine;
using DotNetBrowser.Frames;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Logging;
using Point = Avalonia.Point;
using Size = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.AvaloniaUi.Mac;

internal class IoSurfaceView : OffScreenView, IWindowedView
{
    private readonly EditorCommandsMatcher editorCommandsMatcher;
    private readonly FocusBehavior focusBehavior;
    private readonly IoSurfaceVisual visual;
    /// <summary>
    /// Zero until the visual has created its native control.
    /// </summary>
    public override IntPtr Handle => new(visual.Handle);

    private IIoSurfaceWidget? IoSurfaceWidget => visual.IoSurfaceWidget;

    public IoSurfaceView(IIoSurfaceWidget widget)
    {
        // With native keyboard input off, no input-method client is used for this view.
        if (!widget.IsNativeKeyboardInputEnabled)
            ImClient = null;

        visual = new IoSurfaceVisual(widget);
        Widget = widget;
        Widget.IsDpiAware = true;

        // The behavior is chosen for the widget's platform in off-screen mode and calls back into
        // this control as its target.
        focusBehavior = FocusBehavior.Create(widget.Platform, RenderingMode.OffScreen);
        focusBehavior.FocusTarget = this;
        editorCommandsMatcher = new EditorCommandsMatcher();

        // Adding the visual as a child is what lets Avalonia create its native control when the
        // view is attached.
        VisualChildren.Add(visual);
    }

    public void OnFocusGained()
    {
        focusBehavior.OnGotFocus();
    }

    public void OnFocusLost()
    {
        focusBehavior.OnLostFocus();
    }

    public override void Render(DrawingContext context)
    {
        // Nothing is drawn here; the operation only schedules UpdateBounds, so the widget geometry
        // follows each frame's layout.
        context.Custom(new RenderSurfaceViewOperation(Bounds,
            UpdateBounds));
    }

    protected override void DeinitializeImpl()
    {
        // Clearing the widget first means the visual's later native teardown no longer calls Hide
        // on it.
        visual.IoSurfaceWidget = null;
        base.DeinitializeImpl();
    }

    protected override bool DetectShortcuts(KeyEventArgs e)
    {
        var editorCommand = editorCommandsMatcher.Match(e);
        // A matched editor shortcut consumes the key even when no widget is present, so base
        // shortcut detection never sees it.
        if (editorCommand != null)
        {
            IoSurfaceWidget?.ExecuteEditorCommand(editorCommand);
            return true;
        }

        return base.DetectShortcuts(e);
    }

    protected override bool DisplayWidgetImpl()
    {
        // Returns false, showing nothing, while the view has an empty size or the native view does
        // not exist yet.
        if (!GetViewBounds().Size.IsEmpty && visual.Handle != 0)
        {
            // A zero parent window handle means there is no window to observe.
            if (ParentWindowHandle != 0)
                Widget?.SetObservedWindowHandle(ParentWindowHandle, 0);

            visual.UpdateBounds(new Rect(Bounds.Size));
            Widget?.Show();
            return true;
        }

        return false;
    }

    protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
    {
        DisplayWidget();
        base.OnAttachedToVisualTree(e);
    }

    protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
    {
        HideWidget();
        base.OnDetachedFromVisualTree(e);
    }

    protected override void ParentWindowActivated(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowActivated();
    }

    protected override void ParentWindowDeactivated(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowDeactivated();
    }

    protected override void ParentWindowMinimized(object sender, EventArgs e)
    {
        focusBehavior.OnParentWindowMinimized();
        Widget?.Minimize();
    }

    protected override void ParentWindowRestored(object sender, EventArgs e)
    {
        Widget?.Restore();
        focusBehavior.OnParentWindowRestored();
    }

    protected override void Subscribe()
    {
        base.Subscribe();
        if (IoSurfaceWidget != null)
        {
            IoSurfaceWidget.CreateWebDialogHandler =
                new Handler<CreateWebDialogParameters<IIoSurfaceWebDialog>>(OnCreateWebDialog);
            IoSurfaceWidget.DropDownCreated += OnDropDownCreated;
            IoSurfaceWidget.DropDownDeleted += OnDropDownDeleted;
            IoSurfaceWidget.AccessibilityFocusRequested += OnAccessibilityFocusRequested;
        }
    }

    protected override void UpdateBoundsImpl(Point location, Size size)
    {
        visual.UpdateBounds(new Rect(Bounds.Size));
        // The scale factor falls back to 1.0 without a parent window.
        ScaleFactor = ParentWindow?.ScaleFactor ?? 1.0;
        var screenLocation = GetLocationOnScreen(location);
        // The location goes from control to screen and then to window coordinates; without a
        // parent window the local location is used unchanged.
        var windowLocation = ParentWindow?.GetLocationOnWindow(screenLocation) ?? location.ToPoint();
        // A null widget makes the comparison false, so bounds are pushed only to a widget known to
        // be undisposed.
        if (Widget?.IsDisposed == false)
            Widget?.SetBounds(windowLocation, screenLocation, size);
    }

    internal override void Unsubscribe()
    {
        var widget = IoSurfaceWidget;
        if (widget is not null && !widget.IsDisposed)
        {
            // The widget can become disposed between the check and these calls; that exception is
            // only logged at verbose level and the base unsubscribe still runs.
            try
            {
                IoSurfaceWidget.CreateWebDialogHandler = null;
                IoSurfaceWidget.DropDownCreated -= OnDropDownCreated;
                IoSurfaceWidget.DropDownDeleted -= OnDropDownDeleted;
                IoSurfaceWidget.AccessibilityFocusRequested -= OnAccessibilityFocusRequested;
            }
            catch (ObjectDisposedException e)
            {
                LoggerProvider.GetBrowserLogger().Verbose("{0}", e);
            }
        }

        base.Unsubscribe();
    }

    private Rectangle GetViewBounds()
    {
        var rectangle = Bounds;
        var size = rectangle.Size;
        var location = rectangle.Position;
        var screenLocation = GetLocationOnScreen(location);
        var windowLocation = ParentWindow?.GetLocationOnWindow(screenLocation) ??
                             location.ToPoint();
        // The size is truncated to whole units; for example, a width of 300.7 becomes 300.
        return new Rectangle(windowLocation, new Size((uint)size.Width, (uint)size.Height));
    }

    private void OnAccessibilityFocusRequested(object? sender, EventArgs e)
    {
        if (!Focused)
            this.BeginInvoke(() => Focus());
    }

    private void OnCreateWebDialog(CreateWebDialogParameters<IIoSurfaceWebDialog> p)
    {
        // The dialog request is dropped if the native view does not exist; otherwise the dialog is
        // shown on the dispatcher, parented to the visual's bounds.
        if (visual.Handle != 0)
            this.BeginInvoke(() =>
            {
                var dialog = p.WebDialog;
                dialog.ParentBounds = visual.Bounds.ToRectangle();
                dialog.Show(visual.Handle);
            });
    }

    private void OnDropDownCreated(object? sender, EventArgs e)
    {
        // Focus events are ignored from the moment a drop-down is created until it is deleted.
        IgnoreFocusEvents = true;
    }

    private void OnDropDownDeleted(object? sender, EventArgs e)
    {
        IgnoreFocusEvents = false;
    }

    /// <summary>
    /// Explicit interface members that forward to the control's own layout alignment properties.
    /// </summary>
    HorizontalAlignment IWindowedView.HorizontalAlignment
    {
        get => HorizontalAlignment;
        set => HorizontalAlignment = value;
    }

    VerticalAlignment IWindowedView.VerticalAlignment
    {
        get => VerticalAlignment;
        set => VerticalAlignment = value;
    }


    /// <summary>
    /// Draw operation with reference equality whose hit test always succeeds; it draws nothing and
    /// only triggers a bounds update.
    /// </summary>
    internal class RenderSurfaceViewOperation : ICustomDrawOperation
    {
        public RenderSurfaceViewOperation(
            Rect bounds,
            Action updateBounds)
        {
            UpdateBounds = updateBounds;
            Bounds = bounds;
        }

        public Action UpdateBounds { get; }

        public Rect Bounds { get; }

        public void Dispose() { }

        public bool Equals(ICustomDrawOperation? other)
        {
            return Equals(objA: this, objB: other);
        }

        public bool HitTest(Point p) => true;

        public void Render(ImmediateDrawingContext context)
        {
            // The bounds update is posted to the UI thread at Render priority rather than run
            // inside the draw call.
            Dispatcher.UIThread.InvokeAsync(
                UpdateBounds, DispatcherPriority.Render);
        }
    }
}
