using DotNetBrowser.Dom;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js;
using DotNetBrowser.Util;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Bundles the script and document access for one page context id of a frame, and owns both.
    /// </summary>
    class PageContext : ObservedDisposableBase, IRepositoryItem<PageContextId>
    {
        public DomContext DomContext { get; }
        public JsContext JsContext { get; }
        public PageContextId Id { get; }

        public PageContext(PageContextId id, FrameRpcService frame)
        {
            Id = id;
            // JsContext must exist first because DomContext is built on it.
            JsContext = new JsContext(frame);
            DomContext = new DomContext(frame, JsContext);
        }

        protected override void PerformDisposing()
        {
            // DomContext is disposed before the JsContext it was given.
            DomContext.Dispose();
            JsContext.Dispose();
        }
    }
}
