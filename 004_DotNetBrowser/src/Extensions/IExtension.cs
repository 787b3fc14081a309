using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// Represents an installed extension.
    /// </summary>
    public interface IExtension : IAutoDisposable
    {
        /// <summary>
        /// Indicates whether the extension has an action.
        /// </summary>
        bool HasAction { get; }

        /// <summary>
        /// The extension ID.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The extension name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Handles opening of the extension popup.
        /// </summary>
        IHandler<OpenExtensionPopupParameters> OpenExtensionPopupHandler { get; set; }

        /// <summary>
        /// The profile the extension is installed in.
        /// </summary>
        IProfile Profile { get; }

        /// <summary>
        /// Gets the extension action for the given browser.
        /// </summary>
        /// <param name="browser">The browser.</param>
        /// <returns>The extension action.</returns>
        IExtensionAction GetAction(IBrowser browser);

        /// <summary>
        /// Uninstalls the extension.
        /// </summary>
        /// <returns><c>true</c> if the extension was uninstalled; otherwise, <c>false</c>.</returns>
        Task<bool> Uninstall();
    }
}
