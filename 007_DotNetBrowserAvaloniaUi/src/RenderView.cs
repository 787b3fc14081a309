/*
 * Shows an off-screen rendered browser by keeping the last painted frame in viewBitmap and drawing
 * it as a Skia image on each render pass. OnRepainted is installed by Subscribe as the widget's
 * paint handler. It either replaces the bitmap or copies the dirty rows into it, then queues a
 * UI-thread invalidation that leads to Render. Dropdowns requested by the page go to a
 * DropdownView, which is hidden when the pointer wheel turns or when the parent window is clicked,
 * moved, deactivated or closed.
 */
namespace DotNetBrowser.AvaloniaUi;

using System;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Rendering.SceneGraph;
using Avalonia.Threading;
using Browser;
using Browser.Widgets;
using Browser.Widgets.Dropdown;
using Browser.Widgets.Handlers;
using Dropdown;
using Focus;
using Geometry;
using JetBrains.Annotations;
using DotNetBrowser.Input.Mouse.Events;
using Render;
using Bitmap = DotNetBrowser.Ui.Bitmap;
using Point = Avalonia.Point;
using Size = Geometry.Size;

internal class RenderView : OffScreenView
{
    [NotNull]
    private readonly DropdownView dropdownView;

    [CanBeNull]
    private Bitmap viewBitmap;

    public RenderView([NotNull] IRenderWidget renderWidget)
    {
        Widget       =  renderWidget;
        Widget.IsDpiAware = true;
        dropdownView =  new (this);
    }

    public override void Render([NotNull] DrawingContext context)
    {
        base.Render(context);
        // The page image fills the whole control, and the drag bitmap is drawn afterwards so it
        // sits on top of the page.
        context.Custom(new RenderOperation(new(0, 0, Bounds.Width, Bounds.Height), GetViewImage, true));
        DragAndDropHelper.RenderDragBitmap(context);
    }

    protected override void DisposeParentWindowConnector()
    {
        dropdownView.Hide();
        if (ParentWindow != null)
        {
            ParentWindow.MouseClicked -= ParentWindowOnMouseClicked;
        }

        base.DisposeParentWindowConnector();
    }

    protected override void InitializeParentWindowConnector()
    {
        // This is recorded before the base call, so MouseClicked is added only when this call is
        // the one that found the parent window and is never subscribed twice.
        var wasNotSubscribed = ParentWindow is null;
        base.InitializeParentWindowConnector();
        if (wasNotSubscribed && ParentWindow != null)
        {
            ParentWindow.MouseClicked += ParentWindowOnMouseClicked;
        }
    }

    protected override void OnPointerWheelChanged(PointerWheelEventArgs e)
    {
        base.OnPointerWheelChanged(e);
        dropdownView.Hide();
    }

    protected void OnRepainted(PaintParameters parameters)
    {
        ScaleFactor = parameters.ScaleFactor;
        var viewSize = parameters.View.Size;
        if (viewSize.IsEmpty)
        {
            return;
        }

        var dirtyRectSize = parameters.DirtyRect.Size;
        // The frame replaces the stored bitmap when there is none, when the view size changed or
        // when the whole view is dirty. Otherwise only the dirty area is merged in. A zero-sized
        // dirty rectangle merges nothing but still invalidates.
        if (viewBitmap == null || viewBitmap.Size.Width != viewSize.Width || viewBitmap.Size.Height != viewSize.Height || dirtyRectSize.Equals(viewSize))
        {
            viewBitmap = parameters.View;
        }
        else if (dirtyRectSize.Width > 0 && dirtyRectSize.Height > 0)
        {
            UpdateView(parameters.View, parameters.DirtyRect);
        }

        // The repaint is queued to the UI thread at render priority rather than calling
        // InvalidateVisual directly.
        Dispatcher.UIThread.InvokeAsync(InvalidateVisual, DispatcherPriority.Render);
    }

    protected override void ParentWindowClosed([CanBeNull] object sender, EventArgs e)
    {
        dropdownView.Hide();
        base.ParentWindowClosed(sender, e);
    }

    protected override void ParentWindowDeactivated([CanBeNull] object sender, EventArgs e)
    {
        dropdownView.Hide();
        base.ParentWindowDeactivated(sender, e);
    }

    protected override void ParentWindowLocationChanged([CanBeNull] object sender, EventArgs e)
    {
        dropdownView.Hide();
        base.ParentWindowLocationChanged(sender, e);
    }

    protected override void Subscribe()
    {
        base.Subscribe();
        var widget = Widget;
        if (widget is {IsDisposed: false})
        {
            Widget.PaintHandler = new Handlers.Handler<PaintParameters>(OnRepainted);
            Widget.ShowDropdownHandler =
                new Handlers.AsyncHandler<ShowDropdownParameters, ShowDropdownResponse>(OnDropDownShownAsync);
        }
    }

    internal override void Unsubscribe()
    {
        var widget = Widget;
        if (widget is {IsDisposed: false})
        {
            widget.ShowDropdownHandler = null;
        }

        base.Unsubscribe();
    }

    [CanBeNull]
    private SkiaSharp.SKImage GetViewImage()
    {
        // The field is read once into a local, so the null check and the conversion see the same
        // bitmap even if OnRepainted swaps it in between.
        var bitmap = viewBitmap;
        return bitmap?.ToSkImage();
    }

    [NotNull]
    private async Task<ShowDropdownResponse> OnDropDownShownAsync(
        [NotNull] ShowDropdownParameters arg)
    {
        var item = await dropdownView.ShowAsync(arg);
        // A null result from the dropdown means nothing was chosen, which is reported as Cancel.
        return item is null ? ShowDropdownResponse.Cancel : ShowDropdownResponse.Select(item);
    }

    private void ParentWindowOnMouseClicked([CanBeNull] object sender, [NotNull] MouseClickEventArgs e)
    {
        dropdownView.Hide();
    }

    private void UpdateView([NotNull] Bitmap updatedView, in Rectangle dirtyRect)
    {
        var oldBgra = (byte[]) viewBitmap.Pixels;
        var newBgra = (byte[]) updatedView.Pixels;
        // Pixels are 4 bytes each, so the offsets below scale by 4. If the two arrays differ in
        // length, nothing is copied and the old pixels stay.
        if (oldBgra.Length == newBgra.Length)
        {
            var origin    = dirtyRect.Origin;
            var width     = (int) viewBitmap.Size.Width;
            var rowLength = (int) dirtyRect.Size.Width * 4;
            // Each row of the dirty rectangle is copied on its own, so the pixels beside it keep
            // their old values. Example: width 100, dirty rectangle at (10,5) sized 20x3 copies 80
            // bytes at byte 2040, 2440 and 2840.
            for (var y = origin.Y; y < origin.Y + (int) dirtyRect.Size.Height; y++)
            {
                var startIdx = (y * width + origin.X) * 4;
                System.Array.Copy(newBgra, startIdx, oldBgra, startIdx, rowLength);
            }
        }
    }
}
