using System;
using System.Runtime.InteropServices;

namespace DotNetBrowser.AvaloniaUi.Interop.Windows
{
    /// <summary>
    ///     The Win32 functions used by the focus and IME behaviors on Windows.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd);

        /// <summary>
        /// Only sees windows attached to the calling thread's message queue.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        /// <summary>
        /// Each context obtained here has to be returned with ImmReleaseContext.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hWnd);

        [DllImport("imm32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ImmNotifyIME(IntPtr hImc, int action, int index, int value);

        [DllImport("imm32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hImc);
    }
}
