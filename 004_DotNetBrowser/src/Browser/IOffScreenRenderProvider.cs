namespace DotNetBrowser.Browser
{
    using System;
    using DotNetBrowser.Browser.Events;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Handlers;

    /// The provider of rendering information and capabilities to DotNetBrowser. Use it to notify DotNetBrowser when the UI
    /// is shown or hidden, and to specify receiver of cursor change notifications.
    /// <p>
    /// This is part of off-screen rendering API. For other native UI frameworks please use {@link
    /// DotNetBrowser.Browser.Widgets.IRenderWidget}.
    public interface IOffScreenRenderProvider
    {
        /// <summary>
        /// Receives rendered frames; being settable, the receiver can be swapped at runtime.
        /// </summary>
        IHandler<PaintParameters> PaintHandler { get; set; }

        /// A hook for processing cursor changes. Please note that the handling should take the short amount of
        /// time as possible to allow DotNetBrowser to paint other pages.
        event EventHandler<CursorChangedEventArgs> CursorChanged;

        /// Notifies DotNetBrowser that the UI is hidden.
        void Hide();

        /// Notifies DotNetBrowser that the UI is shown.
        void Show();
    }
}
