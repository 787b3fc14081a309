/*
 * Lazily builds, on first use, a TaskFactory whose tasks run on a dedicated EventQueue scheduler
 * named after the provider. The scheduler and its cancellation source are torn down when the
 * provider is disposed through ObservedDisposableBase.
 */
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Internals;

namespace DotNetBrowser.Util
{
    /// <summary>
    /// This class provides the instance of TaskFactory which uses a dedicated event queue.
    /// </summary>
    internal class EventTaskFactoryProvider : ObservedDisposableBase
    {
        private readonly object locker = new object();
        private CancellationToken cancellationToken;
        private CancellationTokenSource cancellationTokenSource;
        private EventQueue eventScheduler;
        /// <summary>
        /// The field is volatile so the unlocked null check in EventTaskFactory sees a fully built
        /// factory published by another thread.
        /// </summary>
        private volatile TaskFactory eventTaskFactory;

        public EventTaskFactoryProvider(string name)
        {
            Name = name;
        }

        public TaskFactory EventTaskFactory
        {
            get
            {
                if (eventTaskFactory == null)
                {
                    lock (locker)
                    {
                        // The second check inside the lock stops two threads that both saw null
                        // from creating two queues.
                        if (eventTaskFactory == null)
                        {
                            cancellationTokenSource = new CancellationTokenSource();
                            cancellationToken = cancellationTokenSource.Token;
                            eventScheduler = new EventQueue(Name + " Events Thread");
                            eventTaskFactory = new TaskFactory(cancellationToken,
                                                               TaskCreationOptions.None,
                                                               TaskContinuationOptions.None,
                                                               eventScheduler);
                        }
                    }
                }
                return eventTaskFactory;
            }
        }

        public string Name { get; }

        protected override void PerformDisposing()
        {
            base.PerformDisposing();
            // Each step tolerates null, so disposing a provider whose factory was never requested
            // does nothing beyond the base class.
            WaitHandle waitHandle = cancellationTokenSource?.Token.WaitHandle;
            waitHandle?.Close();
            waitHandle?.Dispose();
            cancellationTokenSource?.Dispose();
            cancellationTokenSource = null;
            eventScheduler?.Dispose();
            eventScheduler = null;
            // Clearing the field drops the reference to the factory bound to the disposed queue.
            eventTaskFactory = null;
        }
    }
}
