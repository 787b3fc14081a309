/*
 * Adapts an async delegate to the synchronous handler interface by blocking on the task's Result.
 * Handle returns only when the task completes, and a faulted task surfaces as an
 * AggregateException.
 */
using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Handlers
{
    public sealed class AsyncHandler<TParameters, TResponse> : IHandler<TParameters, TResponse>
    {
        private readonly Func<TParameters, Task<TResponse>> func;

        public AsyncHandler(Func<TParameters, Task<TResponse>> func)
        {
            this.func = func ?? throw new ArgumentNullException(nameof(func));
        }

        public TResponse Handle(TParameters parameters)
        {
            return func(parameters).Result;
        }
    }
}
