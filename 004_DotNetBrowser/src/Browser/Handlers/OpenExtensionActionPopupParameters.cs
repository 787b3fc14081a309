using DotNetBrowser.Extensions;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Provides information about a handler for a popup view of an extension.
    /// </summary>
    public sealed class OpenExtensionActionPopupParameters : BrowserParameters
    {
        /// <summary>
        /// The <see cref="IExtensionAction"/> of the extension, whose popup view should be opened.
        /// </summary>
        public IExtensionAction ExtensionAction { get; }

        /// <summary>
        /// The <see cref="IBrowser"/> instance, which should be used for a popup view of the extension.
        /// </summary>
        public IBrowser PopupBrowser { get; }

        /// <summary>
        /// PopupBrowser is the browser that shows the extension's popup; the base browser is the
        /// one that asked for it.
        /// </summary>
        internal OpenExtensionActionPopupParameters(IBrowser browser, IBrowser popupBrowser,
                                                    IExtensionAction extensionAction) : base(browser)
        {
            PopupBrowser = popupBrowser;
            ExtensionAction = extensionAction;
        }
    }
}
