using System;
using System.Threading;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Util
{
    /// <summary>
    /// Defines a base object for observed resources.
    /// <br/>Provides <see cref="IsDisposed"/>, <see cref="Disposed"/> behavior.
    /// </summary>
    internal abstract class ObservedDisposableBase : IDisposable, IAutoDisposable
    {
        /// <summary>
        /// This flag shows whether current resource has been disposed.
        /// </summary>
        private volatile bool disposed;

        /// <summary>
        /// This flag shows whether current resource is disposing.
        /// </summary>
        private volatile bool disposing;

        /// <summary>
        /// Lock object to prevent multi-threaded disposal.
        /// </summary>
        protected object Locker = new object();

        /// <summary>
        /// True when current resource has been disposed, false otherwise.
        /// </summary>
        public bool IsDisposed => disposed;

        /// <summary>
        /// This event is notified just after current resource has been disposed.
        /// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// This event is notified just before current resource will be disposed.
        /// </summary>
        internal event EventHandler Disposing;

        public void Dispose()
        {
            // Fast path without taking the lock.
            if (disposed || disposing)
            {
                return;
            }
            // A concurrent caller returns at once instead of waiting, so Dispose may return before
            // the other thread finishes disposing.
            if (!Monitor.TryEnter(Locker))
            {
                return;
            }
            try
            {
                if (disposed || disposing)
                {
                    return;
                }
                try
                {
                    // Set first so a re-entrant Dispose from a handler or PerformDisposing returns
                    // early; the monitor alone would let the same thread in.
                    disposing = true;
                    OnDisposing();
                    PerformDisposing();
                    disposed = true;
                    OnDisposed();
                    // Clearing handlers drops subscriber references and ensures each event fires
                    // at most once.
                    Disposing = null;
                    Disposed = null;
                }
                catch (Exception e)
                {
                    // Failures are logged, not rethrown; the object still ends up disposed, but
                    // Disposed is not raised.
                    LoggerProvider.GetBrowserLogger().Severe("Exception was thrown when disposing object", e);
                    disposed = true;
                    Disposing = null;
                    Disposed = null;
                }
            }
            finally
            {
                Monitor.Exit(Locker);
            }
        }

        protected void OnDisposed()
        {
            Disposed?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void PerformDisposing()
        {
        }

        internal virtual void CheckState()
        {
            // Throws only after disposal completes, not while it is in progress.
            if (IsDisposed)
            {
                throw new ObjectDisposedException(null,
                                                  "Cannot perform this operation, because the object is already disposed.");
            }
        }

        internal void OnDisposing()
        {
            Disposing?.Invoke(this, EventArgs.Empty);
        }
    }
}
