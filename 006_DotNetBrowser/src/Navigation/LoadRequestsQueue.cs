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
    /// The loads that callers of one browser or frame wait for. A load counts as started when the
    /// next navigation starts after it was requested, and a result completes the started loads
    /// requested before the result arrived.
    /// </summary>
    internal class LoadRequestsQueue
    {
        private readonly object sync = new object();
        private readonly List<LoadRequest> requests = new List<LoadRequest>();
        private readonly string owner;
        private readonly IMessage ownerId;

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

        public void StartLoading()
        {
            lock (sync)
            {
                requests.ForEach(request => request.Started = true);
            }
        }

        public void SetLoadingResult(NavigationResult result, string cause, long ticks)
        {
            List<LoadRequest> completed;
            lock (sync)
            {
                completed = requests.Where(request => request.Started && request.Ticks <= ticks).ToList();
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
            public bool Started { get; set; }
        }
    }
}
