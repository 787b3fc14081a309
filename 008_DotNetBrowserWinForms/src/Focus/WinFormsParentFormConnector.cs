/*
 * Relays window-level events from whichever top-level window hosts a WinForms user control, so
 * callers can follow activation, minimize and restore, moves, closing and removal without caring
 * what kind of host it is. The constructor prefers the control's Form and falls back to a
 * ParentWindowWrapper only when FindForm returns null. The same private handlers serve both
 * sources, and lastWindowState carries the previous state between events to detect transitions.
 * Dispose detaches the constructor's subscriptions and clears Form, after which IsActive depends
 * only on the wrapper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms.Focus
{
    internal class WinFormsParentFormConnector
    {
        /// <summary>
        /// Matches the numeric value of FormWindowState.Minimized, so Form and wrapper states can
        /// be compared as plain ints.
        /// </summary>
        private const int MinimizedWindowState = 1;
        private readonly UserControl userControl;

        internal Form Form;
        /// <summary>
        /// Starts at 0, so the first event already counts as a transition; a first state of 1
        /// raises Minimized.
        /// </summary>
        private int lastWindowState;
        private readonly ParentWindowWrapper parentWindowWrapper;

        /// <summary>
        /// Assigned only in the constructor; stays IntPtr.Zero when neither a Form nor a parent
        /// window was found.
        /// </summary>
        internal IntPtr FormHandle { get; }

        internal bool IsActive => Form != null || parentWindowWrapper != null;

        internal int WindowState
        {
            get
            {
                // The cast to int? lets a null Form fall through to the wrapper; with neither host
                // the state is 0.
                return (int?) Form?.WindowState ?? parentWindowWrapper?.WindowState ?? 0;
            }
        }

        private bool IsMinimized => WindowState.Equals(MinimizedWindowState);

        internal event EventHandler Activated;
        internal event EventHandler Deactivated;
        internal event EventHandler Minimized;
        internal event EventHandler Restored;
        internal event EventHandler LocationChanged;
        internal event EventHandler Closed;
        internal event EventHandler ControlRemoved;

        internal WinFormsParentFormConnector(UserControl userControl)
        {
            this.userControl = userControl;
            // FindForm returns null until the control sits inside a Form, so the Form path needs
            // the connector to be built after parenting.
            Form = userControl.FindForm();
            if (Form != null)
            {
                Form.ClientSizeChanged += FormOnClientSizeChanged;
                Form.Activated += FormOnActivated;
                Form.Deactivate += FormOnDeactivate;
                Form.LocationChanged += FormOnLocationChanged;
                Form.FormClosed += FormOnClosed;
                Form.ControlRemoved += FormOnControlRemoved;
                // Reading Form.Handle forces the form's window handle to be created if it does not
                // exist yet.
                FormHandle = Form.Handle;
            }
            else
            {
                parentWindowWrapper = ParentWindowWrapper.FindParentWindow(userControl)?.Initialize();

                if (parentWindowWrapper != null)
                {
                    // The wrapper's state changes reuse the size handler, and no ControlRemoved
                    // source is attached on this path.
                    parentWindowWrapper.WindowStateChanged += FormOnClientSizeChanged;
                    parentWindowWrapper.LocationChanged += FormOnLocationChanged;
                    parentWindowWrapper.Activated += FormOnActivated;
                    parentWindowWrapper.Deactivated += FormOnDeactivate;
                    parentWindowWrapper.Closed += FormOnClosed;
                    FormHandle = parentWindowWrapper.Handle;
                }
            }
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.ClientSizeChanged -= FormOnClientSizeChanged;
                Form.Activated -= FormOnActivated;
                Form.Deactivate -= FormOnDeactivate;
                Form.LocationChanged -= FormOnLocationChanged;
                Form.FormClosed -= FormOnClosed;
                Form.ControlRemoved -= FormOnControlRemoved;
            }

            if (parentWindowWrapper != null)
            {
                parentWindowWrapper.WindowStateChanged -= FormOnClientSizeChanged;
                parentWindowWrapper.LocationChanged -= FormOnLocationChanged;
                parentWindowWrapper.Activated -= FormOnActivated;
                parentWindowWrapper.Deactivated -= FormOnDeactivate;
                parentWindowWrapper.Closed -= FormOnClosed;
                parentWindowWrapper?.Dispose();
            }

            Form = null;
        }

        public Point GetLocationOnForm(Control control)
        {
            var location = control.Location;
            if (IsActive && Form != null)
            {
                // Goes through screen coordinates to map from the parent's client area to the
                // form's; control.Parent must be non-null here.
                location = Form.PointToClient(control.Parent.PointToScreen(location));
            }

            return location;
        }

        private void FormOnActivated(object sender, EventArgs e)
        {
            // Focus changes while minimized are swallowed, so listeners see only real activation.
            if (IsMinimized)
            {
                return;
            }

            Activated?.Invoke(this, e);
        }

        private void FormOnClientSizeChanged(object sender, EventArgs e)
        {
            var controlWindowState = WindowState;
            // Only the change between states matters: 0→1 raises Minimized, 1→2 raises Restored,
            // 0→2 raises neither but still updates lastWindowState.
            if (controlWindowState != lastWindowState)
            {
                if (controlWindowState == MinimizedWindowState)
                {
                    Minimized?.Invoke(this, e);
                }
                else if (lastWindowState == MinimizedWindowState)
                {
                    Restored?.Invoke(this, e);
                }

                lastWindowState = controlWindowState;
            }
        }

        private void FormOnClosed(object sender, EventArgs e)
        {
            // Closed is raised only while the control still belongs to the subscribed Form. On the
            // wrapper path both sides are null, so it is always raised.
            if (Form == userControl.FindForm())
            {
                Closed?.Invoke(this, e);
            }
        }

        private void FormOnControlRemoved(object sender, ControlEventArgs e)
        {
            // Removals of controls that fail the IsAncestor check against the user control are
            // ignored.
            if (e.Control.IsAncestor(userControl))
            {
                ControlRemoved?.Invoke(this, e);
            }
        }

        private void FormOnDeactivate(object sender, EventArgs e)
        {
            if (IsMinimized)
            {
                return;
            }

            Deactivated?.Invoke(this, e);
        }

        private void FormOnLocationChanged(object sender, EventArgs e)
        {
            LocationChanged?.Invoke(this, e);
        }
    }
}
