using System;
using System.Windows.Forms;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Windows.Focus;

namespace DotNetBrowser.WinForms.Focus
{
    /// <summary>
    /// The native window that holds a control placed on no Form (e.g. inside a WPF or Win32 host),
    /// seen through the events of its <see cref="ParentWin32Window"/>.
    /// </summary>
    internal class ParentWindowWrapper : IDisposable
    {
        private readonly IParentWindow window;

        private ParentWindowWrapper(IParentWindow window)
        {
            this.window = window;
        }

        public IntPtr Handle => window.Handle;

        public int WindowState => (int) window.WindowState;

        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler Closed;
        public event EventHandler LocationChanged;

        /// <summary>
        /// Raised when the window is minimized or restored.
        /// </summary>
        public event EventHandler WindowStateChanged;

        public static ParentWindowWrapper FindParentWindow(Control control)
        {
            var window = ParentWin32Window.Find(control.Handle);
            return window == null ? null : new ParentWindowWrapper(window);
        }

        /// <summary>
        /// Starts passing on the window's events.
        /// </summary>
        public ParentWindowWrapper Initialize()
        {
            window.Activated += OnActivated;
            window.Deactivated += OnDeactivated;
            window.Closed += OnClosed;
            window.LocationChanged += OnLocationChanged;
            window.Minimized += OnWindowStateChanged;
            window.Restored += OnWindowStateChanged;
            return this;
        }

        public void Dispose()
        {
            window.Activated -= OnActivated;
            window.Deactivated -= OnDeactivated;
            window.Closed -= OnClosed;
            window.LocationChanged -= OnLocationChanged;
            window.Minimized -= OnWindowStateChanged;
            window.Restored -= OnWindowStateChanged;
        }

        private void OnActivated(object sender, EventArgs e) => Activated?.Invoke(this, e);

        private void OnClosed(object sender, EventArgs e) => Closed?.Invoke(this, e);

        private void OnDeactivated(object sender, EventArgs e) => Deactivated?.Invoke(this, e);

        private void OnLocationChanged(object sender, EventArgs e) => LocationChanged?.Invoke(this, e);

        private void OnWindowStateChanged(object sender, EventArgs e) => WindowStateChanged?.Invoke(this, e);
    }
}
