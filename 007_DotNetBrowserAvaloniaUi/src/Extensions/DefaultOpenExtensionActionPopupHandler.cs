using Avalonia;
using Avalonia.Controls;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.AvaloniaUi.Extensions
{
    /// <summary>
    /// Opens the popup of a browser extension action in its own window.
    /// </summary>
    internal class DefaultOpenExtensionActionPopupHandler : IHandler<OpenExtensionActionPopupParameters>
    {
        private readonly Visual parent;

        public DefaultOpenExtensionActionPopupHandler(Visual parent)
        {
            this.parent = parent;
        }

        public void Handle(OpenExtensionActionPopupParameters parameters)
        {
            // The popup window must be created on the UI thread.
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
                Height = 600
            };
            // Closing the window detaches the view and disposes the browser, unless it is already
            // disposed.
            window.Closing += (_, _) =>
            {
                window.Content = null;
                if (!popupBrowser.IsDisposed)
                {
                    (popupBrowser as IWidgetsProvider)?.DeinitializeBrowserView();
                    popupBrowser.Dispose();
                }
            };
            popupBrowser.TitleChanged += (_, e) => window.BeginInvoke(() => window.Title = e.Title);
            popupBrowser.UpdateBoundsRequested += (_, e) =>
            {
                window.BeginInvoke(() =>
                {
                    var bounds = e.Bounds;
                    if (!bounds.IsEmpty)
                    {
                        window.Width = bounds.Size.Width;
                        window.Height = bounds.Size.Height;
                        window.Position = new PixelPoint(bounds.Origin.X, bounds.Origin.Y);
                    }
                });
            };
            popupBrowser.Disposed += (_, _) => window.InvokeOrPost(() =>
            {
                window.Content = null;
                window.Hide();
                window.Close();
            });
            // The popup is shown without taking activation from the current window.
            window.ShowActivated = false;
            window.Show();
        }
    }
}
