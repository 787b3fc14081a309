/*
 * Wraps a JavaScript promise that .NET settles itself. Resolve and Reject send the value converted
 * with Context.ToValue and block until the command completes. Close releases the promise at most
 * once, tracked by the closed flag, and disposal calls Close before the base disposal runs.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// Represents JavaScript Promise that owned by DotNetBrowser.
    /// </summary>
    /// <seealso cref="JsPromise"/>
    internal class OwnedJsPromise : JsPromise
    {
        private bool closed;

        public OwnedJsPromiseId OwnedJsPromiseId { get; }

        public OwnedJsPromise(JsContext context, OwnedJsPromiseId ownedJsPromiseId) : base(context, ownedJsPromiseId.PromiseId)
        {
            OwnedJsPromiseId = ownedJsPromiseId;
        }

        public void Close()
        {
            if (!closed)
            {
                // The flag is set only after the command returns, so a failing Close can be
                // retried.
                Commands.Close(OwnedJsPromiseId).WaitResult();
                closed = true;
            }
        }

        public void Reject(object value)
        {
            Commands.Reject(new PromiseCompletionRequest {Id = OwnedJsPromiseId, Value = Context.ToValue(value)}).WaitResult();
        }

        public void Resolve(object value)
        {
            Commands.Resolve(new PromiseCompletionRequest {Id = OwnedJsPromiseId, Value = Context.ToValue(value)}).WaitResult();
        }

        protected override void PerformDisposing()
        {
            Close();
            base.PerformDisposing();
        }
    }
}
