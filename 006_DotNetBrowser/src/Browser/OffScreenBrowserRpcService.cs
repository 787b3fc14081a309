/*
 * Exposes the off-screen rendering hooks of a browser built with RenderingMode.OffScreen. It adds
 * no state of its own: the paint handler, the cursor event and the show and hide calls all go
 * straight to the inherited RenderWidget.
 */
using System;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// A browser rendered off-screen: its render widget's frames and cursor are offered to the
    /// host directly.
    /// </summary>
    internal class OffScreenBrowserRpcService : BrowserRpcService, IOffScreenRenderProvider
    {
        public OffScreenBrowserRpcService(IProfileImpl profile, BrowserId id)
            : base(profile, id, RenderingMode.OffScreen)
        {
        }

        /// <summary>
        /// A read returns the handler the render widget holds. A write replaces it there.
        /// </summary>
        public IHandler<PaintParameters> PaintHandler
        {
            get => RenderWidget.PaintHandler;
            set => RenderWidget.PaintHandler = value;
        }

        /// <summary>
        /// Subscribers attach to the render widget's event, so they get its cursor changes
        /// directly.
        /// </summary>
        public event EventHandler<CursorChangedEventArgs> CursorChanged
        {
            add => RenderWidget.CursorChanged += value;
            remove => RenderWidget.CursorChanged -= value;
        }

        public void Hide() => RenderWidget.Hide();

        public void Show() => RenderWidget.Show();
    }
}
