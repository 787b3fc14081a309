/*
 * Hands out RPC request ids from one shared counter, starting at 1, safe across threads.
 */
using System.Threading;
using Rpc = DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Internals.Ipc
{
    internal static class Id
    {
        private static int id;

        public static Rpc.RpcRequestId Generate()
        {
            // After int.MaxValue the increment wraps to int.MinValue.
            int next = Interlocked.Increment(ref id);
            return new Rpc.RpcRequestId {Value = next};
        }
    }
}
