/*
 * Carries drag and drop between Avalonia and the browser widget of an off-screen view, in both
 * directions. Avalonia drag events on the view become the widget's DragEntered, DraggedOver,
 * DragLeaved and Dropped events, with view and screen positions. The effect reported back to
 * Avalonia is the last operation announced through DragCursorUpdated. A drag that starts in the
 * browser arrives through StartDrag: the helper keeps its parameters, data and image, then runs
 * Avalonia's DoDragDrop on the UI thread and raises DragEnded when it finishes. Subscribe needs
 * view.Widget to exist; Unsubscribe tolerates its absence.
 */
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Input.Keyboard;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;
using DotNetBrowser.Logging;
using AvaloniaDragDrop = Avalonia.Input.DragDrop;

namespace DotNetBrowser.AvaloniaUi.Input.DragAndDrop
{
    internal class DragAndDropHelper
    {
        private readonly DragOperation          allowedOperations;
        private readonly OffScreenView          view;
        /// <summary>
        /// Latest pointer press on the view, stored because Avalonia's DoDragDrop needs the event
        /// that triggered the drag.
        /// </summary>
        private          PointerPressedEventArgs pointerPressedEventArgs;
        /// <summary>
        /// Last operation reported by the browser cursor; until the first report it holds the
        /// enum's default value.
        /// </summary>
        private          DragOperation            dragOperation;
        /// <summary>
        /// Set only while a browser-started drag is running, and cleared by RaiseDragEnded.
        /// </summary>
        private          StartDragParameters      startDragParameters;
        public           Bitmap                 DragBitmap { get; set; }
        private          DotNetBrowser.Input.DragAndDrop.IDragDrop DragDrop => view.Widget?.DragDrop;
        private          IDropData              DropData { get; set; }
        private          Point                  pointerPosition;

        /// <summary>
        /// By default every listed operation flag is combined into the allowed set.
        /// </summary>
        public DragAndDropHelper(
            OffScreenView offScreenView,
            DragOperation allowedOperations =
                DragOperation.None | DragOperation.Copy | DragOperation.Link | DragOperation.Generic
                | DragOperation.Private | DragOperation.Move | DragOperation.Delete)
        {
            this.allowedOperations = allowedOperations;
            view = offScreenView;
            // Without AllowDrop, Avalonia does not route drag events to the view.
            AvaloniaDragDrop.SetAllowDrop(view, true);
            view.AddHandler(AvaloniaDragDrop.DragOverEvent, OnDragOver, RoutingStrategies.Bubble | RoutingStrategies.Direct);
            view.AddHandler(AvaloniaDragDrop.DropEvent, OnDrop, RoutingStrategies.Bubble | RoutingStrategies.Direct);
            view.AddHandler(AvaloniaDragDrop.DragEnterEvent, OnDragEnter, RoutingStrategies.Bubble | RoutingStrategies.Direct);
            view.AddHandler(AvaloniaDragDrop.DragLeaveEvent, OnDragLeave, RoutingStrategies.Bubble | RoutingStrategies.Direct);
            // Tunnel routing records the press before child elements handle it.
            view.AddHandler(InputElement.PointerPressedEvent, ViewOnPointerPressed, RoutingStrategies.Tunnel);
        }

        public void RenderDragBitmap(DrawingContext context)
        {
            if (DragBitmap == null)
            {
                return;
            }

            // The image is drawn offset from the pointer, e.g. pointer (100, 50) with offset (20,
            // 10) draws at (80, 40); the image is only set while a drag is running, either by
            // StartDrag or by external data on enter.
            var mouseLocation = pointerPosition - startDragParameters.DragImageOffset.ToUiPoint();
            context.DrawImage(DragBitmap, new Rect(mouseLocation, DragBitmap.Size));
        }

        public void Subscribe()
        {
            view.Widget.DragCursorUpdated += OnDragCursorUpdated;
            // The browser calls StartDrag through this handler when a drag begins inside the page.
            view.Widget.DragDrop.StartDragHandler = new Handler<StartDragParameters>(StartDrag);
            view.Widget.DragDrop.Enabled = true;
        }

        public void Unsubscribe()
        {
            if (view.Widget != null)
            {
                view.Widget.DragDrop.Enabled = false;
                view.Widget.DragDrop.StartDragHandler = null;
                view.Widget.DragCursorUpdated -= OnDragCursorUpdated;
            }
        }

        private void OnDragCursorUpdated(object sender, DragCursorUpdatedEventArgs e)
        {
            dragOperation = e.DragOperation;
        }

        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // With no browser-started drag and foreign data, the old image and data are discarded
            // so the new payload is read fresh; during an internal drag the browser's own DropData
            // is kept by the ??= below.
            if (startDragParameters == null && !DragAndDropCompatibility.IsInternalData(e))
            {
                DragBitmap = null;
                DropData = null;
            }

            DropData ??= e.GetDropData();
            pointerPosition = e.GetPosition(view);
            // Avalonia is told the operation the browser last reported, not the full allowed set.
            e.DragEffects = dragOperation.ToAvaloniaDragDropEffect();
            // DragEntered is raised only when drop data could be obtained.
            if (DropData != null)
            {
                DragDrop?.DragEntered.Raise(
                    new DragEnteredEventArgs
                    {
                        DropData = DropData,
                        LocationOnScreen = view.PointToScreen(pointerPosition).ToPoint(),
                        Location = pointerPosition.ToPoint(),
                        AllowedOperations = allowedOperations,
                        KeyModifiers = e.KeyModifiers.GetKeyModifiers()
                    });
            }
        }

        private void OnDragLeave(object sender, DragEventArgs e)
        {
            pointerPosition = e.GetPosition(view);
            e.DragEffects = dragOperation.ToAvaloniaDragDropEffect();
            DragDrop?.DragLeaved.Raise(
                new DragLeavedEventArgs
                {
                    Location = pointerPosition.ToPoint(),
                    LocationOnScreen = view.PointToScreen(pointerPosition).ToPoint()
                });
            // Redraws the view so the drag image follows the pointer or disappears.
            view.InvalidateVisual();
        }

        private void OnDragOver(object sender, DragEventArgs e)
        {
            pointerPosition = e.GetPosition(view);
            e.DragEffects = dragOperation.ToAvaloniaDragDropEffect();
            DragDrop?.DraggedOver.Raise(
                new DraggedOverEventArgs
                {
                    Location = pointerPosition.ToPoint(),
                    LocationOnScreen = view.PointToScreen(pointerPosition).ToPoint(),
                    AllowedOperations = allowedOperations,
                    KeyModifiers = e.KeyModifiers.GetKeyModifiers()
                });

            view.InvalidateVisual();
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            pointerPosition = e.GetPosition(view);
            // A drop reports the whole allowed set as the effect, unlike enter, over and leave.
            e.DragEffects = allowedOperations.ToAvaloniaDragDropEffect();
            // Dropped is raised only when data was captured on enter or by StartDrag.
            if (DropData != null)
            {
                DragDrop?.Dropped.Raise(
                    new DroppedEventArgs
                    {
                        Location = pointerPosition.ToPoint(),
                        LocationOnScreen = view.PointToScreen(pointerPosition).ToPoint(),
                        DropData = DropData,
                        KeyModifiers = e.KeyModifiers.GetKeyModifiers()
                    });
            }
        }

        private void RaiseDragEnded(DragDropEffects result)
        {
            var locationOnScreen = view.PointToScreen(pointerPosition).ToPoint();
            DragDrop?.DragEnded.Raise(
                new DragEndedEventArgs
                {
                    Location = pointerPosition.ToPoint(),
                    LocationOnScreen = locationOnScreen,
                    Operation = result.ToDotNetBrowserDragOperation()
                });
            // Clearing the drag state makes the next enter treat foreign data as new and stops
            // RenderDragBitmap from drawing.
            startDragParameters = null;
            DropData = null;
            DragBitmap = null;
            view.InvalidateVisual();
        }

        private void StartDrag(StartDragParameters parameters)
        {
            startDragParameters = parameters;
            DropData = parameters.DropData;
            DragBitmap = parameters.Bitmap.ToUiBitmap(1);
            // The drag is posted to the view's dispatcher rather than started inside the browser's
            // callback; the returned task is not awaited, and StartDragAsync catches its own
            // errors.
            view.BeginInvoke(() => { StartDragAsync(parameters); });
        }

        private async Task StartDragAsync(StartDragParameters parameters)
        {
            try
            {
                // Awaits the DataObject built from the drop data, then maps the browser's allowed
                // operations to Avalonia effects.
                var dataObject       = await DragAndDropCompatibility.GetDataObject(DropData, view);
                var dragDropEffects  = parameters.OperationsAllowed.ToAvaloniaDragDropEffect();
                var dropEffect       = await DragAndDropCompatibility.DoDragDrop(pointerPressedEventArgs, dataObject, dragDropEffects);
                RaiseDragEnded(dropEffect);
            }
            catch (System.Exception e)
            {
                // Any failure still ends the drag with no effect, so the browser receives
                // DragEnded and the drag state is reset.
                this.RaiseDragEnded(DragDropEffects.None);
                LoggerProvider.GetBrowserLogger().Warning(
                    "An error occurred while starting drag and drop operation: {0}", e);
            }
        }

        private void ViewOnPointerPressed(object sender, PointerPressedEventArgs e)
        {
            pointerPressedEventArgs = e;
        }
    }
}
