using System;
using DotNetBrowser.Browser.ParentWindow;

namespace DotNetBrowser.Engine.OnScreenKeyboard
{
    /// <summary>
    /// Shows the on-screen keyboard for a parent window.
    /// </summary>
    internal interface IOnScreenKeyboard : IDisposable
    {
        /// <summary>
        /// Registers the given parent window.
        /// </summary>
        /// <param name="parentWindow">The parent window.</param>
        /// <param name="useDedicatedThread">Whether a dedicated thread is used.</param>
        void Register(IParentWindow parentWindow, bool useDedicatedThread = true);

        /// <summary>
        /// Unregisters the parent window.
        /// </summary>
        void Unregister();
    }
}
