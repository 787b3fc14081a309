using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Represents an instance of a native Windows or Mac application window that is used
    /// for creating child browsers.
    /// <para>
    /// Such window contains the <see cref="IBrowserView"/> displaying contents of the
    /// <see cref="IBrowser"/> that triggered loading of a resource, which should be loaded
    /// into a new browser window.
    /// </para>
    /// </summary>
    internal interface IWebDialog : IAutoDisposable
    {
        /// <summary>
        /// <see cref="IHandler{T}"/> that allows rendering graphic content into the UI component.
        /// </summary>
        IHandler<PaintParameters> PaintHandler { get; set; }
    }
}
