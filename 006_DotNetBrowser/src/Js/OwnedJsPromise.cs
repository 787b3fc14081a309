/*
 * Wraps a JavaScript promise that .NET code owns, identified by an OwnedJsPromiseId, so it can be
 * resolved, rejected or closed. Each call sends a command and blocks until it completes, and
 * disposing closes the promise before base disposal.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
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
            if (closed)
            {
                return;
            }
            // The flag is set only after the command returns, so a Close that throws sends the
            // command again on the next call.
            Commands.Close(OwnedJsPromiseId).WaitResult();
            closed = true;
        }

        public void Reject(object? value)
        {
            Commands.Reject(new PromiseCompletionRequest
            {
                Id = OwnedJsPromiseId,
                Value = Context.ToValue(value),
            }).WaitResult();
        }

        public void Resolve(object? value)
        {
            Commands.Resolve(new PromiseCompletionRequest
            {
                Id = OwnedJsPromiseId,
                Value = Context.ToValue(value),
            }).WaitResult();
        }

        protected override void PerformDisposing()
        {
            Close();
            base.PerformDisposing();
        }
    }
}
