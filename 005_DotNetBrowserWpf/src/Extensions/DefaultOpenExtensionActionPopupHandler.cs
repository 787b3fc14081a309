/*
 * Shows each extension action popup browser in its own top-level WPF window and ties the two
 * lifetimes together. Handle moves the work to the parent element's UI thread, and
 * ShowExtensionPopup builds the view and the window. Its event handlers keep the title and bounds
 * in sync and tear down whichever side is left when the other goes: closing the window disposes
 * the browser, and disposing the browser closes the window.
 */
using System.Windows;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Wpf.Extensions
{
    internal class DefaultOpenExtensionActionPopupHandler : IHandler<OpenExtensionActionPopupParameters>
    {
        private readonly FrameworkElement parent;

        public DefaultOpenExtensionActionPopupHandler(FrameworkElement parent)
        {
            this.parent = parent;
        }

        public void Handle(OpenExtensionActionPopupParameters parameters)
        {
            // The request may arrive off the UI thread, so window creation is queued onto the
            // parent's dispatcher.
            parent.BeginInvoke(() => ShowExtensionPopup(parameters.PopupBrowser));
        }

        private void ShowExtensionPopup(IBrowser popupBrowser)
        {
            var view = new BrowserView();
            view.InitializeFrom(popupBrowser);
            var window = new Window
            {
                Content = view,
                Width = 800,
                Height = 600,
            };
            window.Closed += (o, e) =>
            {
                window.Content = null;
                // When the close was started by the Disposed handler below, the browser is already
                // disposed and is not torn down a second time.
                if (!popupBrowser.IsDisposed)
                {
                    (popupBrowser as IWidgetsProvider)?.DeinitializeBrowserView();
                    popupBrowser.Dispose();
                }
            };
            popupBrowser.TitleChanged += (sender, e) =>
            {
                window.BeginInvoke(() =>
                {
                    // ReSharper disable once AccessToDisposedClosure
                    window.Title = e.Title;
                });
            };
            popupBrowser.UpdateBoundsRequested += (sender, e) =>
            {
                window.BeginInvoke(() =>
                {
                    var bounds = e.Bounds;
                    // Empty bounds are ignored, so the window keeps its current size and position.
                    if (!bounds.IsEmpty)
                    {
                        // ReSharper disable once AccessToDisposedClosure
                        UpdateBounds(bounds, window, view);
                    }
                });
            };
            popupBrowser.Disposed += (o, e) =>
            {
                window.Invoke(() =>
                {
                    window.Content = null;
                    window.Hide();
                    window.Close();
                });
            };
            // The window is shown without activation, so opening the popup does not take focus
            // from the current window.
            window.ShowActivated = false;
            window.Show();
        }

        private void UpdateBounds(Geometry.Rectangle rectangle, Window popupWindow, BrowserView popupBrowserView)
        {
            var widthDiff = popupWindow.ActualWidth - popupBrowserView.ActualWidth;
            var heightDiff = popupWindow.ActualHeight - popupBrowserView.ActualHeight;

            if (widthDiff < 0)
            {
                widthDiff = 0;
            }

            if (heightDiff < 0)
            {
                heightDiff = 0;
            }

            // Make sure there is enough space to draw window borders.
            var bordersWidth = widthDiff / 2.0;
            var bordersHeight = heightDiff - bordersWidth * 2.0;

            popupWindow.Width = rectangle.Size.Width + widthDiff;
            popupWindow.Height = rectangle.Size.Height + heightDiff;
            popupWindow.Left = rectangle.Origin.X - bordersWidth;
            popupWindow.Top = rectangle.Origin.Y - bordersWidth - bordersHeight;
        }
    }
}
