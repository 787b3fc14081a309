using System;

using DotNetBrowser.Browser;

namespace DotNetBrowser.Extensions.Events
{
    /// <summary>
    /// Raised when an extension added or updated its action in the specific browser.
    /// </summary>
    public sealed class ExtensionActionUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="IBrowser"/> instance
        /// where extension's actions were updated.
        /// </summary>
        public IBrowser Browser { get; }

        /// <summary>
        /// Gets the <see cref="IExtensionAction"/> that was added or updated.
        /// </summary>
        public IExtensionAction ExtensionAction { get; }

        /// <summary>
        /// The browser is stored alongside the action because an action update applies to one
        /// browser rather than to every browser.
        /// </summary>
        internal ExtensionActionUpdatedEventArgs(IBrowser browser, IExtensionAction extensionAction)
        {
            Browser = browser;
            ExtensionAction = extensionAction;
        }
    }
}
