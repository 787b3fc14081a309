/*
 * Decides how a browser view reacts to focus and window events, and holds the default reactions.
 * Create picks a subclass from the platform and the rendering mode. The base class only copies
 * Avalonia focus gains and losses, and native focus losses, into FocusTarget.Focused. It ignores
 * window, click and tabbing events, which subclasses override. FocusTarget must be set before any
 * handler runs, because each non-empty handler dereferences it.
 */
using DotNetBrowser.Engine;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using RenderingMode = DotNetBrowser.Engine.RenderingMode;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    internal class FocusBehavior
    {
        protected static readonly Logger Log = LoggerProvider.GetBrowserLogger();
        
        public IFocusableView FocusTarget { get; set; }

        /// <summary>
        /// False means the view keeps its focus flag while the parent window is inactive; the Linux
        /// off-screen subclass returns true.
        /// </summary>
        public virtual bool ClearsFocusWhenParentWindowIsInactive => false;

        protected FocusBehavior()
        {
        }

        /// <summary>
        /// Hardware-accelerated views get the Linux windowed behavior on Linux, the Windows
        /// behavior on Windows, and the generic windowed behavior elsewhere; off-screen views get
        /// the Linux variant on Linux and this base class otherwise, e.g. off-screen on Windows
        /// yields a plain FocusBehavior.
        /// </summary>
        public static FocusBehavior Create(Platform platform, RenderingMode renderingMode)
        {
            if (renderingMode == RenderingMode.HardwareAccelerated)
            {
                if (platform.IsLinux())
                {
                    return new LinuxWindowedViewFocusBehavior();
                }
                if (platform.IsWindows())
                {
                    return new WindowsFocusBehavior();
                }
                return new WindowedViewFocusBehavior();
            }
            if (platform.IsLinux())
            {
                return new LinuxOffScreenViewFocusBehavior();
            }
            return new FocusBehavior();
        }

        public virtual void OnGotFocus()
        {
            FocusTarget.Focused = true;
        }

        public virtual void OnLostFocus()
        {
            FocusTarget.Focused = false;
        }

        public virtual void OnNativeFocusLost()
        {
            FocusTarget.Focused = false;
        }

        public virtual void OnMouseClickedOutsideView()
        {
        }

        public virtual void OnParentWindowActivated()
        {
        }

        public virtual void OnParentWindowDeactivated()
        {
        }

        public virtual void OnParentWindowMinimized()
        {
        }

        public virtual void OnParentWindowRestored()
        {
        }

        public virtual void OnTabbingDone()
        {
        }
    }
}
