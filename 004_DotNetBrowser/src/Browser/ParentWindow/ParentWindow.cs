/*
 * Base for native parent windows, shared through a static registry keyed by handle, so GetOrCreate
 * yields one instance for each non-zero handle. Subclasses raise events by calling the protected
 * On* methods. Activation events are suppressed while the window is minimized.
 * OnWindowStateChanged raises Minimized or Restored only on transitions. OnClosed drops the
 * registry entry, then raises Closed and disposes the instance that was registered.
 */
using System;
using System.Collections.Concurrent;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Mouse.Events;

namespace DotNetBrowser.Browser.ParentWindow
{
    internal abstract class ParentWindow : IParentWindow
    {
        /// <summary>
        /// Shared by all subclasses; an entry stays until OnClosed removes it for the current
        /// Handle.
        /// </summary>
        private static readonly ConcurrentDictionary<nint, IParentWindow> Instances = new ConcurrentDictionary<nint, IParentWindow>();

        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler Minimized;
        public event EventHandler Restored;
        public event EventHandler LocationChanged;
        public event EventHandler Closed;
        public event EventHandler<MouseClickEventArgs> MouseClicked;

        /// <summary>
        /// Last state seen by OnWindowStateChanged; it starts at the enum's default value.
        /// </summary>
        private ParentWindowState lastWindowState;

        public abstract ParentWindowState WindowState { get; }

        protected bool IsMinimized => WindowState.Equals(ParentWindowState.Minimized);

        public virtual nint Handle { get; protected set; }
        /// <summary>
        /// Returns the ratio between the size of this <see cref="ParentWindow"/> and the size of the browser view.
        /// </summary>
        /// <returns>Ratio between the size of this <see cref="ParentWindow"/> and the size of the browser view.</returns>
        public virtual double ScaleFactor { get; protected set; } = 1.0;

        protected ParentWindow() {}

        public virtual void Focus() { }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual Point GetLocationOnWindow(Point point)
        {
            // Base version ignores the input and returns Point.Empty; subclasses override it to
            // map coordinates.
            return Point.Empty;
        }

        public virtual TakeFocusResponse TakeFocus(TakeFocusParameters e, object view)
        {
            // By default the current browser keeps focus.
            return TakeFocusResponse.Keep();
        }

        public static IParentWindow GetOrCreate(nint handle, Func<nint, IParentWindow> createNewParentWindow)
        {
            // A zero handle returns null and never touches the registry.
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            // Under concurrent calls the factory may run more than once, but only one stored
            // window is returned for the handle.
            return Instances.GetOrAdd(handle, createNewParentWindow);
        }

        protected virtual void Dispose(bool disposing) { }
        /// <summary>
        /// This method is called from subclass to ensure event is not fired on a minimized window.
        /// </summary>
        protected void OnActivated(object sender, EventArgs e)
        {
            if (!IsMinimized)
            {
                Activated?.Invoke(this, e);
            }
        }

        protected void OnClosed(object sender, EventArgs e)
        {
            // Only the first close for a handle raises Closed and disposes; later calls find no
            // entry and do nothing.
            if (Instances.TryRemove(Handle, out IParentWindow parentWindow))
            {
                Closed?.Invoke(this, EventArgs.Empty);
                parentWindow.Dispose();
            }
        }

        protected void OnDeactivate(object sender, EventArgs e)
        {
            if (!IsMinimized)
            {
                Deactivated?.Invoke(this, e);
            }
        }

        protected void OnLocationChanged(object sender, EventArgs e)
        {
            LocationChanged?.Invoke(this, e);
        }

        protected void OnMouseClicked(object sender, MouseClickEventArgs e)
        {
            // Unlike the other events, this passes on the original sender rather than this window.
            MouseClicked?.Invoke(sender, e);
        }
        /// <summary>
        /// This method is called from subclass to ensure a correct value for the WindowState is updated.
        /// </summary>
        protected void OnWindowStateChanged(object sender, EventArgs e)
        {
            ParentWindowState currentState = WindowState;
            // Going from a non-minimized state to Minimized raises Minimized, and going from
            // Minimized to any other state raises Restored. Between two non-minimized states, only
            // the stored state changes.
            if (currentState != lastWindowState)
            {
                if (currentState == ParentWindowState.Minimized)
                {
                    Minimized?.Invoke(sender, e);
                }
                else if (lastWindowState == ParentWindowState.Minimized)
                {
                    Restored?.Invoke(sender, e);
                }
                lastWindowState = currentState;
            }
        }
    }
}
