/*
 * A TaskCompletionSource that faults with TimeoutException when it is not completed within a
 * timeout, taken from the RpcTimeout environment variable unless given. Continuations run
 * asynchronously, so code that completes the task does not run them inline.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Rpc = DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc
{
    internal class RpcTaskCompletionSource<T> : TaskCompletionSource<T>
    {
        private const string OperationTimedOut = "RPC call timed out.";

        private const string OperationTimedOutTemplate =
                "RPC call timed out for {0}.";

        private readonly Rpc.RpcRequest request;
        private readonly string timeoutMessage;

        public RpcTaskCompletionSource(TimeSpan timeout,
                                       string timeoutMessage = OperationTimedOut)
                : base(TaskCreationOptions.RunContinuationsAsynchronously)
        {
            this.timeoutMessage = timeoutMessage;
            var cancellationTokenSource = new CancellationTokenSource(timeout);
            // TrySetException does nothing if the task is already complete, so a late timeout
            // cannot overwrite a result.
            cancellationTokenSource.Token.Register(
                    () => TrySetException(new TimeoutException(FormatTimeoutMessage())));
            // Disposes the timer source however the task ends: with a result, with an exception or
            // by timing out.
            Task.ContinueWith(t =>
                              {
                                  cancellationTokenSource.Dispose();
                              },
                              CancellationToken.None,
                              TaskContinuationOptions.ExecuteSynchronously,
                              TaskScheduler.Default);
        }

        public RpcTaskCompletionSource(
                string timeoutMessage = OperationTimedOut) : this(
                EnvironmentVariables.RpcTimeout.Value,
                timeoutMessage)
        {
        }

        /// <summary>
        /// A null timeout falls back to the RpcTimeout environment variable. The request is logged
        /// when the call times out.
        /// </summary>
        public RpcTaskCompletionSource(Rpc.RpcRequest request, TimeSpan? timeout)
                : this(timeout ?? EnvironmentVariables.RpcTimeout.Value)
        {
            // This constructor keeps the default timeout message; the request is only logged
            // alongside it.
            this.request = request;
        }

        private string FormatTimeoutMessage()
        {
            // Logs the request only for instances created with one, then returns the message that
            // is put into the TimeoutException.
            if(request != null)
            {
                LoggerProvider.GetIpcLogger().Warning(OperationTimedOutTemplate, request);
            }
            return timeoutMessage;
        }
    }
}
