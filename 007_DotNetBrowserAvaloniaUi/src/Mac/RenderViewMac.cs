/*
 * macOS render view and its popup dialog view. RenderViewMac turns keys matched by
 * EditorCommandsMatcher into widget editor commands before base shortcut handling. It ignores
 * focus events while a drop-down exists. For each web dialog the widget creates, it adds a
 * RenderWebDialogView child that is removed on the UI thread once the dialog is disposed.
 * RenderWebDialogView keeps the latest dialog bitmap, patching only the dirty span into it when
 * the sizes match, and draws it through a custom render operation.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Rendering.SceneGraph;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Input;
using DotNetBrowser.AvaloniaUi.Render;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Browser.Widgets.Mac;
using DotNetBrowser.Handlers;
using DotNetBrowser.Logging;
using SkiaSharp;

namespace DotNetBrowser.AvaloniaUi.Mac
{
	internal class RenderViewMac : RenderView
	{
		private readonly EditorCommandsMatcher editorCommandsMatcher;

		public IRenderWidgetMac RenderWidget => Widget as IRenderWidgetMac;

		public RenderViewMac(IRenderWidgetMac renderWidget) : base(renderWidget)
		{
			// Without native keyboard input the view keeps no input method client.
			if (!renderWidget.IsNativeKeyboardInputEnabled)
			{
				ImClient = null;
			}

			editorCommandsMatcher = new EditorCommandsMatcher();
		}

		protected override bool DetectShortcuts(KeyEventArgs e)
		{
			var editorCommand = editorCommandsMatcher.Match(e);
			if (editorCommand is not null)
			{
				// A matched key returns true even when RenderWidget is null, so base shortcut
				// detection is skipped.
				RenderWidget?.ExecuteEditorCommand(editorCommand);
				return true;
			}

			return base.DetectShortcuts(e);
		}

		protected override void Subscribe()
		{
			base.Subscribe();
			RenderWidget.CreateWebDialogHandler =
				new Handler<CreateWebDialogParameters<IRenderWebDialog>>(OnCreateWebDialog);
			RenderWidget.DropDownCreated += OnDropDownCreated;
			RenderWidget.DropDownDeleted += OnDropDownDeleted;
		}

		internal override void Unsubscribe()
		{
			var renderWidget = RenderWidget;
			// A disposed widget is skipped. If the widget is disposed while detaching, the
			// resulting ObjectDisposedException is logged at verbose level and base cleanup still
			// runs.
			if (renderWidget is { IsDisposed: false })
			{
				try
				{
					RenderWidget.DropDownCreated -= OnDropDownCreated;
					RenderWidget.DropDownDeleted -= OnDropDownDeleted;
					RenderWidget.CreateWebDialogHandler = null;
				}
				catch (ObjectDisposedException e)
				{
					LoggerProvider.GetBrowserLogger().Verbose("{0}", e);
				}
			}

			base.Unsubscribe();
		}

		private void OnCreateWebDialog(CreateWebDialogParameters<IRenderWebDialog> p)
		{
			this.BeginInvoke(() =>
			{
				var webDialogView = new RenderWebDialogView(p.WebDialog);
				p.WebDialog.Disposed += (_, _) =>
				{
					// Removal runs at once on the UI thread; from any other thread it is posted
					// there.
					if (Dispatcher.UIThread.CheckAccess())
					{
						VisualChildren.Remove(webDialogView);
					}
					else
					{
						Dispatcher.UIThread.Post(() => { VisualChildren.Remove(webDialogView); });
					}
				};
				VisualChildren.Add(webDialogView);
			});
		}

		private void OnDropDownCreated(object sender, EventArgs e) => IgnoreFocusEvents = true;

		private void OnDropDownDeleted(object sender, EventArgs e) => IgnoreFocusEvents = false;
	}

	internal class RenderWebDialogView : Control
	{
		private Ui.Bitmap viewBitmap;

		public RenderWebDialogView(IRenderWebDialog webDialog)
		{
			webDialog.PaintHandler = new Handler<PaintParameters>(OnRepainted);
			webDialog.BoundsUpdated += WebDialogOnBoundsUpdated;
			Bounds = webDialog.InitialBounds.ToRect();
		}

		public override void Render(DrawingContext context) =>
			context.Custom(
				new RenderOperation(new Rect(0, 0, Bounds.Width, Bounds.Height), GetViewImage, false));

		protected void OnRepainted(PaintParameters parameters)
		{
			var size = parameters.View.Size;
			if (size.IsEmpty)
			{
				return;
			}

			// The whole bitmap is taken when there is none yet, when the size changed, or when the
			// dirty rect covers the full size; otherwise only the dirty part is copied.
			if (viewBitmap is null ||
				viewBitmap.Size.Width != size.Width ||
				viewBitmap.Size.Height != size.Height ||
				parameters.DirtyRect.Size.Equals(size))
			{
				viewBitmap = parameters.View;
			}
			else
			{
				UpdateView(parameters.View, parameters.DirtyRect);
			}

			// The redraw is queued at Render priority rather than run synchronously.
			Dispatcher.UIThread.InvokeAsync(InvalidateVisual, DispatcherPriority.Render);
		}

		private SKImage GetViewImage()
		{
			var bitmap = viewBitmap;
			// With no bitmap yet, the render operation receives a default (null) image.
			return bitmap is null ? default : bitmap.ToSkImage();
		}

		private void UpdateView(Ui.Bitmap updatedView, Geometry.Rectangle dirtyRect)
		{
			var viewBitmapPixels = (byte[])viewBitmap.Pixels;
			var updatedBitmapPixels = (byte[])updatedView.Pixels;
			// Pixels are copied only when both arrays have the same length, at 4 bytes per pixel;
			// otherwise nothing is copied.
			if (viewBitmapPixels.Length == updatedBitmapPixels.Length)
			{
				var rect = dirtyRect;
				// Example: width 100, dirty origin (10,5), size 20x3. skipToRow is 510,
				// skipToLastRow is 70, and copyLength is 300-10-70=220 pixels, so 880 bytes are
				// copied from byte 2040. That covers one contiguous span from (10,5) to (29,7),
				// including the columns outside the rect on those rows.
				var skipToRow = rect.Origin.Y * viewBitmap.Size.Width + rect.Origin.X;
				var skipToLastRow =
					viewBitmap.Size.Width - (int) rect.Size.Width - rect.Origin.X;
				var copyLength = (int) rect.Size.Height * viewBitmap.Size.Width - rect.Origin.X -
								 skipToLastRow;
				var start1 = skipToRow * 4;
				var len = copyLength * 4;
				Array.Copy(
					updatedBitmapPixels, start1,
					viewBitmapPixels, start1,
					len);
			}
		}

		private void WebDialogOnBoundsUpdated(object sender,
			DialogBoundsUpdatedEventArgs e) =>
			this.BeginInvoke(() => { Bounds = e.Bounds.ToRect(); });
	}
}
