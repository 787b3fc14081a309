/*
 * Tests LoadRequestsQueue directly, without an engine. CreateLoadingTask runs the command and
 * returns a task for the load. StartLoading marks the point from which results count.
 * SetLoadingResult completes the pending load only with a result stamped at or after that point. A
 * command that fails faults the load task.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Navigation;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// Which engine results complete the loads that callers wait for.
    /// </summary>
    public class LoadRequestsQueueTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        /// <summary>
        /// Each test gets a new instance, and so a new, empty queue.
        /// </summary>
        private readonly LoadRequestsQueue queue = new LoadRequestsQueue("Browser", new BrowserId { Uuid = "browser" });

        [Fact]
        public async Task OnlyResultsOfTheCurrentNavigationCompleteALoad()
        {
            // Stamped before the load exists, so its result below must be ignored.
            long beforeRequest = LoadRequestsQueue.GetTimestamp();
            Task<NavigationResult> load = queue.CreateLoadingTask(() => Task.CompletedTask, Timeout, "Reload");
            // Stamped after the task is created but before StartLoading. The result at 510 with
            // this stamp must also be ignored.
            long beforeStart = LoadRequestsQueue.GetTimestamp();
            queue.StartLoading();

            queue.SetLoadingResult(new NavigationResult(LoadResult.Failed), "earlier load", beforeRequest);
            queue.SetLoadingResult(new NavigationResult(LoadResult.Stopped), "replaced load", beforeStart);
            Assert.False(load.IsCompleted);
            // Only a result stamped after StartLoading completes the load.
            queue.SetLoadingResult(new NavigationResult(LoadResult.Completed), "this load", LoadRequestsQueue.GetTimestamp());

            Assert.Equal(LoadResult.Completed, (await load.WaitAsync(Timeout)).LoadResult);
        }

        [Fact]
        public async Task FailedCommandFailsTheLoad()
        {
            // The exception from the command faults the load task itself, unchanged.
            Task<NavigationResult> load = queue.CreateLoadingTask(
                () => Task.FromException(new InvalidOperationException("refused")), Timeout, "GoBack");

            Assert.Equal("refused", (await Assert.ThrowsAsync<InvalidOperationException>(() => load)).Message);
        }
    }
}
