using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DotNetBrowser.Autofill;
using DotNetBrowser.Autofill.Events;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Wpf.Autofill;
using DotNetBrowser.Wpf.Cursors;
using DotNetBrowser.Wpf.Dropdown;
using DotNetBrowser.Wpf.Extensions;
using DotNetBrowser.Wpf.Focus;
using CursorChangedEventArgs = DotNetBrowser.Browser.Events.CursorChangedEventArgs;
using GeometryPoint = DotNetBrowser.Geometry.Point;
using GeometrySize = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.Wpf
{
    /// <summary>
    /// Off-screen view: draws the render widget's frames through a WriteableBitmap and sends it the
    /// input it gets. It also shows the widget's cursor, tooltip, select dropdown and autofill
    /// suggestions.
    /// </summary>
    internal partial class RenderView : FrameworkElement
    {
        private readonly DropdownView dropdownView;
        private readonly SuggestionsPopup suggestionsPopup = new SuggestionsPopup();

        /// <summary>
        /// The last frame in device pixels; its DPI carries the scale factor, so it is drawn at
        /// the view's own size.
        /// </summary>
        private WriteableBitmap bitmap;

        private IParentWindow parentWindow;
        private IRenderWidget widget;

        public RenderView(IRenderWidget renderWidget, int width, int height)
        {
            Focusable = true;
            FocusVisualStyle = null;
            AllowDrop = true;
            dropdownView = new DropdownView(this);
            // Subscribed after the dropdown, so it sees Escape and Return first.
            KeyDown += OnKeyDownEvent;
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            renderWidget.IsDpiAware = true;
            Widget = renderWidget;
            UpdateSize((uint) width, (uint) height);
        }

        /// <summary>
        /// Setting a widget moves every handler from the old widget to the new one; null only
        /// detaches.
        /// </summary>
        public IRenderWidget Widget
        {
            get => widget == null || widget.IsDisposed ? null : widget;
            set
            {
                Unsubscribe();
                widget = value;
                Subscribe();
            }
        }

        /// <summary>
        /// The browser took or lost focus on its own; the view follows when it is given, and the
        /// parent window takes it back on loss when the application setting asks for it.
        /// </summary>
        public void OnWidgetFocusChanged(bool gained)
        {
            if (gained && !IsKeyboardFocused)
            {
                Focus();
            }
            else if (!gained && Configuration.ShouldFocusParentWindowOnUnfocus)
            {
                parentWindow?.Focus();
            }
        }

        /// <summary>
        /// A zero width or height is never sent, so the widget keeps its last bounds while the
        /// view is collapsed.
        /// </summary>
        public void UpdateSize(uint width, uint height)
        {
            if (width == 0 || height == 0)
            {
                return;
            }

            var locationOnScreen = PresentationSource.FromVisual(this) != null
                ? PointToScreen(new Point()).ToGeometryPoint()
                : GeometryPoint.Empty;
            Widget?.SetBounds(GeometryPoint.Empty, locationOnScreen, new GeometrySize(width, height));
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            Widget?.Focus(FocusCauses.FromCurrentKeyboardMessage());
        }

        /// <summary>
        /// Focus stays with the widget while its own dropdown or suggestions hold the keyboard.
        /// </summary>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!dropdownView.IsShown && !suggestionsPopup.IsOpen)
            {
                Widget?.Unfocus();
            }
        }

        /// <summary>
        /// A transparent fill keeps the view hit-testable before the first frame arrives.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            var bounds = new Rect(0, 0, ActualWidth, ActualHeight);
            drawingContext.DrawRectangle(Brushes.Transparent, null, bounds);
            if (bitmap != null)
            {
                drawingContext.DrawImage(bitmap, bounds);
            }
        }

        private void HidePopups(object sender, EventArgs e)
        {
            this.BeginInvoke(() =>
            {
                dropdownView.Hide();
                if (suggestionsPopup.IsOpen)
                {
                    suggestionsPopup.Close();
                }
            });
        }

        private void OnCursorChanged(object sender, CursorChangedEventArgs e)
        {
            var scale = Widget?.ScaleFactor ?? 1;
            this.BeginInvoke(() => Cursor = e.ToCursor(scale));
        }

        private async Task<ShowDropdownResponse> OnDropdownShownAsync(ShowDropdownParameters parameters)
        {
            var item = await dropdownView.ShowAsync(parameters);
            // A null item means the dropdown closed without a choice, which the browser gets as a
            // cancel.
            return item is null ? ShowDropdownResponse.Cancel : ShowDropdownResponse.Select(item);
        }

        /// <summary>
        /// The parent window is followed while the view is loaded: the widget observes its handle,
        /// and moving, leaving or clicking it closes the popups placed on the screen.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            parentWindow = this.FindParentWindow();
            if (parentWindow == null)
            {
                return;
            }

            Widget?.SetObservedWindowHandle((long) parentWindow.Handle);
            parentWindow.LocationChanged += HidePopups;
            parentWindow.Deactivated += HidePopups;
            parentWindow.MouseClicked += HidePopups;
        }

        /// <summary>
        /// Runs on the paint thread; the frame is written into the bitmap on the UI thread.
        /// </summary>
        private void OnRepainted(PaintParameters parameters)
        {
            if (parameters.View.Size.IsEmpty)
            {
                return;
            }

            this.BeginInvoke(DispatcherPriority.Render, () => UpdateBitmap(parameters));
        }

        private Task<ShowSuggestionsResponse> OnShowSuggestions(ShowSuggestionsParameters parameters)
        {
            // The handler returns at once; the task completes when a suggestion is chosen or the
            // popup closes, whichever comes first.
            var response = new TaskCompletionSource<ShowSuggestionsResponse>();
            this.BeginInvoke(() =>
            {
                suggestionsPopup.UpdateSuggestions(parameters.Suggestions);
                suggestionsPopup.PasswordVisibility = ToVisibility(parameters.PopupType == SuggestionsPopupType.Passwords);
                suggestionsPopup.AddressVisibility = ToVisibility(parameters.PopupType == SuggestionsPopupType.Addresses);
                suggestionsPopup.CardVisibility = ToVisibility(parameters.PopupType == SuggestionsPopupType.CreditCards);
                suggestionsPopup.SuggestionSelected += OnSelected;
                suggestionsPopup.Closed += OnClosed;
                suggestionsPopup.PlacementTarget = this;
                suggestionsPopup.Placement = PlacementMode.Relative;
                suggestionsPopup.HorizontalOffset = parameters.Location.X;
                suggestionsPopup.VerticalOffset = parameters.Location.Y;
                suggestionsPopup.Open();

                void OnSelected(object o, SuggestionSelectedEventArgs args)
                {
                    response.TrySetResult(ShowSuggestionsResponse.Accept(args.SelectedSuggestion));
                    suggestionsPopup.SuggestionSelected -= OnSelected;
                }

                void OnClosed(object o, EventArgs args)
                {
                    response.TrySetResult(ShowSuggestionsResponse.Cancel);
                    suggestionsPopup.SuggestionSelected -= OnSelected;
                    suggestionsPopup.Closed -= OnClosed;
                }
            });
            return response.Task;
        }

        private void OnSuggestionsHidden(object sender, HideSuggestionsEventArgs e)
        {
            this.BeginInvoke(() => suggestionsPopup.Close());
        }

        private void OnSuggestionsUpdated(object sender, UpdateSuggestionsEventArgs e)
        {
            this.BeginInvoke(() => suggestionsPopup.UpdateSuggestions(e.Suggestions));
        }

        /// <summary>
        /// Tabbing out of the page moves focus to the next or previous element.
        /// </summary>
        private TakeFocusResponse OnTakeFocus(TakeFocusParameters parameters)
        {
            var direction = parameters.FocusNextComponent
                ? FocusNavigationDirection.Next
                : FocusNavigationDirection.Previous;
            this.BeginInvoke(() => MoveFocus(new TraversalRequest(direction)));
            return TakeFocusResponse.Take();
        }

        private void OnTooltipChanged(object sender, TooltipChangedEventArgs e)
        {
            this.BeginInvoke(() => ToolTip = string.IsNullOrWhiteSpace(e.TooltipText) ? null : e.TooltipText);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (parentWindow == null)
            {
                return;
            }

            parentWindow.LocationChanged -= HidePopups;
            parentWindow.Deactivated -= HidePopups;
            parentWindow.MouseClicked -= HidePopups;
            parentWindow = null;
        }

        private void Subscribe()
        {
            var renderWidget = Widget;
            if (renderWidget == null)
            {
                return;
            }

            renderWidget.PaintHandler = new Handler<PaintParameters>(OnRepainted);
            renderWidget.ShowDropdownHandler =
                new AsyncHandler<ShowDropdownParameters, ShowDropdownResponse>(OnDropdownShownAsync);
            renderWidget.TakeFocusHandler = new Handler<TakeFocusParameters, TakeFocusResponse>(OnTakeFocus);
            renderWidget.Autofill.ShowSuggestionsHandler =
                new AsyncHandler<ShowSuggestionsParameters, ShowSuggestionsResponse>(OnShowSuggestions);
            renderWidget.CursorChanged += OnCursorChanged;
            renderWidget.TooltipChanged += OnTooltipChanged;
            renderWidget.Autofill.SuggestionsUpdated += OnSuggestionsUpdated;
            renderWidget.Autofill.SuggestionsHidden += OnSuggestionsHidden;
            SubscribeInput(renderWidget);
            renderWidget.Show();
        }

        private static Visibility ToVisibility(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;

        private void Unsubscribe()
        {
            var renderWidget = Widget;
            if (renderWidget == null)
            {
                return;
            }

            renderWidget.PaintHandler = null;
            renderWidget.ShowDropdownHandler = null;
            renderWidget.TakeFocusHandler = null;
            renderWidget.Autofill.ShowSuggestionsHandler = null;
            renderWidget.CursorChanged -= OnCursorChanged;
            renderWidget.TooltipChanged -= OnTooltipChanged;
            renderWidget.Autofill.SuggestionsUpdated -= OnSuggestionsUpdated;
            renderWidget.Autofill.SuggestionsHidden -= OnSuggestionsHidden;
            UnsubscribeInput(renderWidget);
        }

        /// <summary>
        /// A new size or scale makes a new bitmap, written whole; otherwise only the dirty area of
        /// the frame is written.
        /// </summary>
        private void UpdateBitmap(PaintParameters parameters)
        {
            var view = parameters.View;
            var width = (int) view.Size.Width;
            var height = (int) view.Size.Height;
            var dpi = 96 * parameters.ScaleFactor;
            var dirtyRect = parameters.DirtyRect;
            var area = new Int32Rect(dirtyRect.Origin.X, dirtyRect.Origin.Y,
                (int) dirtyRect.Size.Width, (int) dirtyRect.Size.Height);
            if (bitmap == null || bitmap.PixelWidth != width || bitmap.PixelHeight != height || bitmap.DpiX != dpi)
            {
                bitmap = new WriteableBitmap(width, height, dpi, dpi, PixelFormats.Pbgra32, null);
                area = new Int32Rect(0, 0, width, height);
                InvalidateVisual();
            }

            if (area.Width > 0 && area.Height > 0)
            {
                bitmap.WritePixels(area, (byte[]) view.Pixels, width * 4, area.X, area.Y);
            }
        }
    }
}
