/*
 * Shows an extension's popup browser in a new top-level WPF window and keeps the two in step.
 * Handle only queues the work on the parent's dispatcher. ShowExtensionPopup then wraps the
 * browser in a BrowserView and forwards title changes and bounds requests to the window. It also
 * ties their lifetimes together: closing the window disposes the browser, and disposing the
 * browser closes the window.
 */
using System.Windows;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Wpf.Extensions
{
    /// <summary>
    ///     Handler, that opens an extension popup in a new window.
    /// </summary>
    /// <see cref="OpenExtensionPopupHandler"/>
    public sealed class DefaultOpenExtensionPopupHandler : IHandler<OpenExtensionPopupParameters>
    {
        private readonly FrameworkElement parent;

        /// <summary>
        ///     Initializes new instance of the handler with specified parent.
        /// </summary>
        /// <param name="parent">Parent for window that will be shown.</param>
        public DefaultOpenExtensionPopupHandler(FrameworkElement parent)
        {
            this.parent = parent;
        }

        /// <inheritdoc />
        public void Handle(OpenExtensionPopupParameters parameters)
        {
            parent.BeginInvoke(() => { ShowExtensionPopup(parameters.PopupBrowser); });
        }

        private void ShowExtensionPopup(IBrowser popupBrowser)
        {
            var browserView = new BrowserView();
            browserView.InitializeFrom(popupBrowser);
            
            var window = new Window
            {
                Content = browserView,
                Width = 800,
                Height = 600
            };

            window.Closed += (e, h) =>
            {
                // Content is detached first. The IsDisposed check stops a second dispose when the
                // close was started by the browser's own Disposed handler below.
                window.Content = null;
                
                if (popupBrowser.IsDisposed)
                {
                    return;
                }

                // Only browsers that implement IWidgetsProvider have their view deinitialized;
                // others go straight to Dispose.
                var widgetsProvider = popupBrowser as IWidgetsProvider;
                widgetsProvider?.DeinitializeBrowserView();
                popupBrowser.Dispose();
            };

            popupBrowser.TitleChanged += (sender, e) =>
            {
                // Window properties are changed through the window's dispatcher instead of
                // directly inside the browser event handler.
                window.BeginInvoke(() => { window.Title = e.Title; });
            };
            
            popupBrowser.UpdateBoundsRequested += (sender, e) =>
            {
                window.BeginInvoke(() =>
                {
                    var rectangle = e.Bounds;
                    // Empty rectangles are ignored, so the window keeps its current size and
                    // position.
                    if (!rectangle.IsEmpty)
                    {
                        UpdateBounds(rectangle, window, browserView);
                    }
                });
            };

            popupBrowser.Disposed += (e, h) =>
            {
                // Invoke blocks the Disposed handler until the window has been hidden and closed.
                window.Invoke(() =>
                {
                    window.Content = null;
                    window.Hide();
                    window.Close();
                });
            };
            
            // The window opens without being activated, so focus stays where it was.
            window.ShowActivated = false;
            window.Show();
        }

        private void UpdateBounds(Geometry.Rectangle rectangle, Window popupWindow, BrowserView popupBrowserView)
        {
            // The window's extra size around the view is its frame. Half the horizontal difference
            // is one side border, and the vertical difference minus two borders is the title bar.
            // For example, a 816 × 639 window around an 800 × 600 view gives a border of 8 and a
            // title bar of 39 − 16 = 23. A 400 × 300 request at (100, 50) then becomes a 416 × 339
            // window at left 92, top 19, which places the view at the requested spot.
            var widthDifference = popupWindow.ActualWidth - popupBrowserView.ActualWidth;
            var heightDifference = popupWindow.ActualHeight - popupBrowserView.ActualHeight;

            // Differences are floored at zero, so a view larger than its window never makes the
            // target window smaller than the requested size.
            if (widthDifference < 0)
            {
                widthDifference = 0;
            }

            if (heightDifference < 0)
            {
                heightDifference = 0;
            }
            
            var popupBrowserViewBorderSize = widthDifference / 2;
            var popupBrowserViewBorderHeight = heightDifference - 2 * popupBrowserViewBorderSize;

            popupWindow.Width = rectangle.Size.Width + widthDifference;
            popupWindow.Height = rectangle.Size.Height + heightDifference;
            popupWindow.Left = rectangle.Origin.X - popupBrowserViewBorderSize;
            popupWindow.Top = rectangle.Origin.Y - popupBrowserViewBorderSize - popupBrowserViewBorderHeight;
        }
    }
}
