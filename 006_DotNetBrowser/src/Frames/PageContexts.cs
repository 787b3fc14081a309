/*
 * Keeps one PageContext per page context id of a frame, creating it on first lookup and disposing
 * it when its id is dropped or when this registry is itself disposed.
 */
using System.Collections.Concurrent;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Frames
{
    class PageContexts : ObservedDisposableBase
    {
        private readonly FrameRpcService frame;
        private readonly ConcurrentDictionary<PageContextId, PageContext> values = new ConcurrentDictionary<PageContextId, PageContext>();

        public PageContexts(FrameRpcService frame)
        {
            this.frame = frame;
        }

        public void DisposeById(PageContextId id)
        {
            if (id == null)
            {
                return;
            }
            PageContext context;
            // An unknown id leaves context null, so the call does nothing.
            values.TryRemove(id, out context);
            context?.Dispose();
        }

        public PageContext GetById(PageContextId id)
        {
            if (id == null)
            {
                return null;
            }
            // Repeated lookups with the same id return the stored instance rather than a new one.
            return values.GetOrAdd(id, (i => new PageContext(id, frame)));
        }

        protected override void PerformDisposing()
        {
            var contexts = values.Values;
            foreach (var context in contexts)
            {
                context?.Dispose();
            }
            // Clearing after the loop leaves no disposed context reachable through GetById.
            values.Clear();
            base.PerformDisposing();
        }
    }
}
