using System;
using System.Windows.Forms;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Windows;
using DotNetBrowser.WinForms.Extensions;
using Point = DotNetBrowser.Geometry.Point;

namespace DotNetBrowser.WinForms.Focus
{
    /// <summary>
    /// Follows the Form that holds the browser view.
    /// </summary>
    internal class ParentForm : ParentWindow
    {
        /// <summary>
        /// WM_PARENT_NOTIFY reaches the form when a child window gets a mouse click, so clicks
        /// inside native children are seen too.
        /// </summary>
        private const int WmParentNotify = 0x0210;

        private readonly Form form;
        private readonly Control view;
        private readonly WndProcHook hook;

        /// <summary>
        /// Raised when the form loses a control that holds the view.
        /// </summary>
        public event EventHandler ControlRemoved;

        /// <summary>
        /// FormWindowState has the same values as ParentWindowState.
        /// </summary>
        public override ParentWindowState WindowState => (ParentWindowState) form.WindowState;

        private ParentForm(Form form, Control view)
        {
            this.form = form;
            this.view = view;
            Handle = form.Handle;
            form.Activated += OnActivated;
            form.Deactivate += OnDeactivate;
            form.ClientSizeChanged += OnWindowStateChanged;
            form.LocationChanged += OnLocationChanged;
            form.FormClosed += OnFormClosed;
            form.ControlRemoved += OnControlRemoved;
            hook = WndProcHook.GetOrCreate(Handle);
            hook.Listener += WndProc;
        }

        /// <summary>
        /// The wrapper of the control's Form, one per form, or null when it is on none.
        /// </summary>
        public static IParentWindow Find(Control view)
        {
            var form = view.FindForm();
            return form == null ? null : GetOrCreate(form.Handle, h => new ParentForm(form, view));
        }

        public override void Focus()
        {
            form.Focus();
        }

        public override Point GetLocationOnWindow(Point screenPoint)
        {
            var point = form.PointToClient(new System.Drawing.Point(screenPoint.X, screenPoint.Y));
            return new Point(point.X, point.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                form.Activated -= OnActivated;
                form.Deactivate -= OnDeactivate;
                form.ClientSizeChanged -= OnWindowStateChanged;
                form.LocationChanged -= OnLocationChanged;
                form.FormClosed -= OnFormClosed;
                form.ControlRemoved -= OnControlRemoved;
                hook.Listener -= WndProc;
            }

            base.Dispose(disposing);
        }

        private void OnControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control.IsAncestor(view))
            {
                ControlRemoved?.Invoke(this, e);
            }
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            OnClosed(this, e);
        }

        /// <summary>
        /// The click comes in the form's client coordinates and is passed on in screen coordinates.
        /// </summary>
        private void WndProc(object sender, WndProcHook.WndProcEventArgs e)
        {
            if (e.Msg == WmParentNotify && NativeMethods.IsMouseClick(e.WParam))
            {
                OnMouseClicked(this, new MouseClickEventArgs(
                    NativeMethods.ClientToScreen(Handle, NativeMethods.ToPoint(e.LParam))));
            }
        }
    }
}
