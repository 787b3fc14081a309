using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Extensions.Events;
using DotNetBrowser.Ui;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// Represents the action of an extension in a browser.
    /// </summary>
    public interface IExtensionAction : IAutoDisposable
    {
        /// <summary>
        /// The badge text.
        /// </summary>
        string Badge { get; }

        /// <summary>
        /// The browser this action belongs to.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        /// The extension this action belongs to.
        /// </summary>
        IExtension Extension { get; }

        /// <summary>
        /// The action icon.
        /// </summary>
        Bitmap Icon { get; }

        /// <summary>
        /// Indicates whether the action is enabled.
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// The action tooltip.
        /// </summary>
        string Tooltip { get; }

        /// <summary>
        /// The action type.
        /// </summary>
        ExtensionActionType Type { get; }

        /// <summary>
        /// Called when the action is updated.
        /// </summary>
        event EventHandler<ExtensionActionUpdatedEventArgs> Updated;

        /// <summary>
        /// Clicks the action.
        /// </summary>
        void Click();
    }
}
