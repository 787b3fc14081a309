/*
 * Creates, on first use, a TaskFactory whose tasks are queued to a dedicated EventQueue scheduler
 * named after the provider, and tears that scheduler down on disposal. The factory, scheduler and
 * cancellation source are built together under one lock and released together in PerformDisposing.
 */
namespace DotNetBrowser.Util
{
    using System.Threading;
    using System.Threading.Tasks;
    using DotNetBrowser.Internals;

    #pragma warning disable 1591

    internal class EventTaskFactoryProvider : ObservedDisposableBase
    {
        readonly object locker = new object();

        CancellationToken cancellationToken;
        CancellationTokenSource cancellationTokenSource;
        EventQueue eventScheduler;

        volatile TaskFactory eventTaskFactory;

        public TaskFactory EventTaskFactory
        {
            get
            {
                // Double-checked locking: the volatile field lets readers skip the lock once the
                // factory exists, and the second check inside the lock stops two racing threads
                // from each building a scheduler.
                if (eventTaskFactory == null)
                {
                    lock(locker)
                    {
                        if (eventTaskFactory == null)
                        {
                            cancellationTokenSource = new CancellationTokenSource();
                            cancellationToken = cancellationTokenSource.Token;
                            eventScheduler = new EventQueue(Name + " Events Thread");
                            eventTaskFactory = new TaskFactory(
                                cancellationToken,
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

        public EventTaskFactoryProvider(string name)
        {
            Name = name;
        }

        protected override void PerformDisposing()
        {
            base.PerformDisposing();

            // If the factory was never created, the token is default and its wait handle, shared
            // by the whole process, must not be closed.
            var waitHandle = cancellationTokenSource?.Token.WaitHandle;
            waitHandle?.Close();
            waitHandle?.Dispose();
            cancellationTokenSource?.Dispose();
            cancellationTokenSource = null;
            eventScheduler?.Dispose();
            eventScheduler = null;
            // Clearing the factory last means a later read of EventTaskFactory builds a new
            // scheduler and source instead of returning the disposed ones.
            eventTaskFactory = null;
        }
    }
}
