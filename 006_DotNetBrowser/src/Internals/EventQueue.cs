/*
 * A TaskScheduler that runs the tasks queued to it one after another, in arrival order, on one
 * dedicated background thread started by the constructor. QueueTask pushes tasks into a
 * BlockingCollection, and RunTasks consumes it until adding is completed or the token is
 * cancelled. Dispose stops new tasks, cancels the token and waits up to DefaultTimeout for the
 * worker to exit, unless it is called from the worker itself. Tasks that arrive after disposal are
 * dropped without running.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals
{
    internal class EventQueue : TaskScheduler, IDisposable
    {
        private readonly CancellationTokenSource cancellationTokenSource;
        private readonly Thread thread;
        private readonly BlockingCollection<Task> tasksQueue = new BlockingCollection<Task>();
        /// <summary>
        /// Upper bound on how long Dispose waits for the worker thread to exit.
        /// </summary>
        internal static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(3);
        private static readonly RpcLogger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// Reports one degree of concurrency to the TPL, matching the single worker thread.
        /// </summary>
        public override int MaximumConcurrencyLevel => 1;

        public string Name { get; }

        public CancellationToken Token => cancellationTokenSource.Token;

        public EventQueue(string name)
        {
            cancellationTokenSource = new CancellationTokenSource();
            Name = "EventQueue : " + name;

            var start = new ThreadStart(RunTasks);
            thread = new Thread(start)
            {
                Name = Name,
            };

            // The worker starts right away, so tasks can be queued as soon as the constructor
            // returns.
            thread.Start();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            // TryEnter rather than Enter means a concurrent second call returns at once instead of
            // blocking while the first one waits on the join.
            if (!Monitor.TryEnter(this))
            {
                return;
            }

            try
            {
                if (tasksQueue == null)
                {
                    return;
                }

                // No more tasks are accepted by this queue.
                tasksQueue.CompleteAdding();

                // If some tasks are still pending in the queue, log it.
                var tasksCount = tasksQueue.Count;
                if (tasksCount > 0)
                {
                    Log.Severe($"Some tasks are still pending in the Chromium queue: {tasksCount} tasks", null);
                }

                // Cancelling wakes the worker if it is blocked in GetConsumingEnumerable; it then
                // leaves through the OperationCanceledException catch, and tasks still in the
                // queue are not run.
                cancellationTokenSource?.Cancel();
                cancellationTokenSource?.Dispose();

                // A thread cannot join itself, so disposal from inside a running task skips the
                // wait.
                if (Thread.CurrentThread.Equals(thread))
                {
                    return;
                }

                // On timeout only a warning is logged, and the worker may still be running its
                // current task.
                if (!thread.Join(DefaultTimeout))
                {
                    Log.Warning("{0}: Worker thread did not stop within timeout.", Name);
                    return;
                }

                Log.Info("{0}: All tasks are terminated.", Name);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            // Returns a snapshot of the tasks still waiting, as the TaskScheduler contract
            // requires.
            return tasksQueue.ToList();
        }

        protected sealed override void QueueTask(Task task)
        {
            // Once adding is completed, new tasks are dropped and never run or complete.
            if (tasksQueue.IsAddingCompleted)
            {
                return;
            }
            try
            {
                tasksQueue.Add(task, Token);
            }
            catch (InvalidOperationException)
            {
                // Adding was completed or the token source disposed meanwhile; the task is dropped.
            }
            catch (OperationCanceledException)
            {
                // The queue was cancelled meanwhile; the task is dropped.
            }
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Only tasks that were never queued may run on the calling thread; queued ones are
            // left to the worker so the queue order holds.
            return !taskWasPreviouslyQueued && TryExecuteTask(task);
        }

        private void RunTasks()
        {
            // A background thread does not keep the process alive at exit.
            Thread.CurrentThread.IsBackground = true;
            try
            {
                // The loop ends when the queue is empty after CompleteAdding, or when Token is
                // cancelled.
                foreach (var task in tasksQueue.GetConsumingEnumerable(Token))
                {
                    try
                    {
                        TryExecuteTask(task);
                    }
                    catch (ThreadAbortException)
                    {
                        Log.Info("The thread has been aborted.");
                        break;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // Ends the worker quietly if the collection or token it waits on was already
                // disposed.
                Log.Info("The tasks collection has been already disposed.");
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
        }

        /// <summary>
        /// Dispose(false) returns at once, so the finalizer does no cleanup and leaves the queue
        /// and thread untouched.
        /// </summary>
        ~EventQueue()
        {
            Dispose(false);
        }
    }
}
