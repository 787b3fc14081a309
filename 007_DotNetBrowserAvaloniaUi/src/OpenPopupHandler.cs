/*
 * Opens each popup browser in its own top-level Avalonia window. Handle only queues ShowPopup on
 * the parent's UI dispatcher. ShowPopup builds a BrowserView bound to the popup browser and wires
 * browser events to the window: favicon and title changes, bound requests routed to UpdateBounds,
 * and disposal closing the window. Closing the window goes the other way and disposes the browser,
 * so either side ends the other, and both paths clear the window's Content first.
 */
using Avalonia.Layout;

namespace DotNetBrowser.AvaloniaUi;

using Avalonia;
using Avalonia.Controls;
using Browser;
using Browser.Handlers;
using Browser.Widgets;
using Extensions;
using Geometry;
using Handlers;
using JetBrains.Annotations;
using Size = Avalonia.Size;

internal class OpenPopupHandler : IHandler<OpenPopupParameters>
{
    [NotNull]
    private readonly Visual mParent;

    public OpenPopupHandler([NotNull] Visual parent)
    {
        mParent = parent;
    }

    public void Handle([NotNull] OpenPopupParameters parameters)
    {
        // ShowPopup runs later on the parent's dispatcher, so Handle returns before the popup
        // window exists.
        mParent.BeginInvoke(() => ShowPopup(parameters.PopupBrowser, parameters.Rectangle));
    }

    private void ShowPopup([NotNull] IBrowser popupBrowser, Rectangle rectangle)
    {
        var browserView = new BrowserView();
        var popupWindow = new Window
                          {
                              Content = browserView,
                              Width   = 800,
                              Height  = 600
                          };
        // An empty rectangle keeps the 800x600 default and leaves placement to the platform;
        // otherwise the requested origin and size replace it.
        if (!rectangle.IsEmpty)
        {
            popupWindow.Position = new(rectangle.Origin.X, rectangle.Origin.Y);
            popupWindow.Width    = rectangle.Size.Width;
            popupWindow.Height   = rectangle.Size.Height;
        }

        browserView.InitializeFrom(popupBrowser);

        // The IsDisposed check stops a second Dispose when this close was itself started by the
        // Disposed handler below, which calls Close.
        popupWindow.Closing += (_, _) =>
                               {
                                   popupWindow.Content = null;
                                   if (!popupBrowser.IsDisposed)
                                   {
                                       (popupBrowser as IWidgetsProvider)?.DeinitializeBrowserView();
                                       popupBrowser.Dispose();
                                   }
                               };

        popupBrowser.FaviconChanged +=
            (_, e) => popupWindow.BeginInvoke(() => popupWindow.Icon = new(e.NewFavicon.ToUiBitmap(1f)));
        popupBrowser.TitleChanged +=
            (_, e) => popupWindow.BeginInvoke(() => popupWindow.Title = e.Title);
        // The page's title may have come before the handler above was added.
        popupWindow.Title = popupBrowser.Title;

        popupBrowser.UpdateBoundsRequested += (_, e) =>
                                              {
                                                  popupWindow.BeginInvoke(
                                                      () =>
                                                      {
                                                          var bounds = e.Bounds;
                                                          // Empty bounds are ignored, so a request cannot
                                                          // shrink the window to nothing.
                                                          if (!bounds.IsEmpty)
                                                          {
                                                              UpdateBounds(bounds, popupWindow, browserView);
                                                          }
                                                      });
                                              };

        popupBrowser.Disposed += (_, _) => popupWindow.InvokeOrPost(
            () =>
            {
                popupWindow.Content = null;
                popupWindow.Hide();
                popupWindow.Close();
            });
        // With ShowActivated false, the popup appears without taking activation from the current
        // window.
        popupWindow.ShowActivated = false;
        popupWindow.Show();
    }

    private void UpdateBounds([NotNull] Rectangle rectangle, [NotNull] Window popupWindow,
                              [NotNull] BrowserView popupBrowserView)
    {
        // The difference between the window and view sizes is treated as the frame and shadow
        // around the view; a negative difference is clamped to zero.
        var shadowsOffsetX = popupWindow.Bounds.Width - popupBrowserView.Bounds.Width;
        var shadowsOffsetY = popupWindow.Bounds.Height - popupBrowserView.Bounds.Height;
        if (shadowsOffsetX < 0)
        {
            shadowsOffsetX = 0;
        }
        if (shadowsOffsetY < 0)
        {
            shadowsOffsetY = 0;
        }

        var halfOffsetX = shadowsOffsetX / 2;
        // Half the horizontal gap is assumed on each side and on the bottom, and diffY, the rest
        // of the vertical gap, is placed above. Example: an 820x640 window around an 800x600 view
        // gives offsets 20 and 40, half 10 and diffY 20. A rectangle at (300,200) then moves the
        // window to (290,170) and sizes it to the rectangle plus 20x40, which puts the view's
        // corner at (300,200).
        var diffY       = (shadowsOffsetY - (2 * halfOffsetX));
        popupWindow.Width  = rectangle.Size.Width + shadowsOffsetX;
        popupWindow.Height = rectangle.Size.Height + shadowsOffsetY;
        var x = (int) (rectangle.Origin.X - halfOffsetX);
        var y = (int) (rectangle.Origin.Y - halfOffsetX - diffY);
        var location = new PixelPoint(x, y);
        popupWindow.Position = location;
    }
}
