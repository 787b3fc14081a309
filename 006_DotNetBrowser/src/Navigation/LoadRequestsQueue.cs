using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
using Google.Protobuf;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// The loads that callers of one browser or frame wait for. A result completes the loads
    /// requested before it arrived, unless a navigation started after it arrived: such a result
    /// belongs to a load that the new navigation replaced.
    /// </summary>
    internal class LoadRequestsQueue
    {
        private readonly object sync = new object();
        private readonly List<LoadRequest> requests = new List<LoadRequest>();
        private readonly string owner;
        private readonly IMessage ownerId;
        private long loadingStarted;

        public LoadRequestsQueue(string owner, IMessage ownerId)
        {
            this.owner = owner;
            this.ownerId = ownerId;
        }

        /// <summary>
        /// The clock the arrival times of results are read from.
        /// </summary>
        public static long GetTimestamp() => Stopwatch.GetTimestamp();

        /// <summary>
        /// Queues a load, then sends the command that starts it. The task fails when the command
        /// fails and times out after <paramref name="timeout"/>.
        /// </summary>
        public Task<NavigationResult> CreateLoadingTask(Func<Task> command, TimeSpan timeout, string name)
        {
            var request = new LoadRequest(name, GetTimestamp(),
                new RpcTaskCompletionSource<NavigationResult>(timeout, $"{owner} {ownerId}: {name} timed out."));
            lock (sync)
            {
                requests.Add(request);
            }

            request.Result.Task.ContinueWith(t => Remove(request), TaskScheduler.Default);
            command().ContinueWith(t => request.Result.TrySetException(t.Exception.InnerException),
                TaskContinuationOptions.OnlyOnFaulted);
            return request.Result.Task;
        }

        /// <summary>
        /// Called when the navigation starts, on the thread that delivers it, so results that
        /// arrived earlier and are handled later are told apart by their arrival time.
        /// </summary>
        public void StartLoading()
        {
            lock (sync)
            {
                loadingStarted = GetTimestamp();
            }
        }

        public void SetLoadingResult(NavigationResult result, string cause, long ticks)
        {
            List<LoadRequest> completed;
            lock (sync)
            {
                completed = ticks < loadingStarted
                    ? new List<LoadRequest>()
                    : requests.Where(request => request.Ticks <= ticks).ToList();
            }

            foreach (LoadRequest request in completed)
            {
                LoggerProvider.GetBrowserLogger().Verbose("{0} {1}: {2} finished with {3}, set by {4}", owner, ownerId,
                    request.Name, result.LoadResult, cause);
                request.Result.TrySetResult(result);
            }
        }

        public void CancelAll()
        {
            List<LoadRequest> pending;
            lock (sync)
            {
                pending = requests.ToList();
            }

            pending.ForEach(request => request.Result.TrySetCanceled());
        }

        private void Remove(LoadRequest request)
        {
            lock (sync)
            {
                requests.Remove(request);
            }
        }

        private sealed class LoadRequest
        {
            public LoadRequest(string name, long ticks, TaskCompletionSource<NavigationResult> result)
            {
                Name = name;
                Ticks = ticks;
                Result = result;
            }

            public string Name { get; }
            public long Ticks { get; }
            public TaskCompletionSource<NavigationResult> Result { get; }
        }
    }
}
