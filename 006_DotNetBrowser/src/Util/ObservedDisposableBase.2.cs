/*
 * Base class giving subclasses a one-time Dispose that raises Disposing, runs the PerformDisposing
 * hook, marks the object disposed and raises Disposed, in that order. Subclasses put their cleanup
 * in PerformDisposing and call CheckState to reject work once disposed. Both events are cleared
 * afterwards so subscribers are not kept alive.
 */
namespace DotNetBrowser.Util
{
    using System;
    using System.Threading;
    using DotNetBrowser.Logging;

    internal abstract class ObservedDisposableBase : IDisposable, IAutoDisposable
    {
        protected object Locker = new object();

        private volatile bool disposed;
        private volatile bool disposing;

        public bool IsDisposed => disposed;

        public event EventHandler Disposed;
        internal event EventHandler Disposing;

        public void Dispose()
        {
            // If other thread disposing, ignore the request
            if (disposed || disposing)
            {
                return;
            }

            // TryEnter does not wait: if another thread holds Locker, including a subclass using
            // it for its own work, this call returns without disposing.
            if (Monitor.TryEnter(Locker))
            {
                try
                {
                    // Checked again under the lock because another thread may have finished
                    // disposing between the first check and acquiring the lock.
                    if (!disposed && !disposing)
                    {
                        try
                        {
                            disposing = true;
                            OnDisposing();
                            PerformDisposing();
                            disposed = true;
                            OnDisposed();

                            Disposing = null;
                            Disposed = null;
                        }
                        catch (Exception e)
                        {
                            // If a handler or PerformDisposing throws, the object is still marked
                            // disposed, but Disposed is not raised when the failure came before
                            // it.
                            LoggerProvider.GetBrowserLogger().Severe("Exception was thrown when disposing object", e);
                            disposed = true;

                            Disposing = null;
                            Disposed = null;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(Locker);
                }
            }
        }

        /// <summary>
        /// Triggers <see cref="Disposed"/> event.
        /// </summary>
        protected void OnDisposed()
        {
            Disposed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Performs actual object disposing. Override it to perform any additional actions.
        /// </summary>
        protected virtual void PerformDisposing() {}

        /// <summary>
        /// Checks if the object was disposed and throws an <see cref="ObjectDisposedException"/> if disposed.
        /// </summary>
        internal virtual void CheckState()
        {
            // Only the disposed flag is checked, so calls made while disposal is still in progress
            // pass.
            if (IsDisposed)
            {
                throw new ObjectDisposedException(null, "Cannot perform this operation, because the object is already disposed.");
            }
        }

        internal void OnDisposing()
        {
            Disposing?.Invoke(this, EventArgs.Empty);
        }
    }
}
