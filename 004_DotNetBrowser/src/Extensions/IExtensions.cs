using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Extensions.Events;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// Manages the extensions of a profile.
    /// </summary>
    public interface IExtensions : IAutoDisposable
    {
        /// <summary>
        /// All installed extensions.
        /// </summary>
        IReadOnlyCollection<IExtension> All { get; }

        /// <summary>
        /// Handles installation of extensions.
        /// </summary>
        IHandler<InstallExtensionParameters, InstallExtensionResponse> InstallExtensionHandler { get; set; }

        /// <summary>
        /// The profile the extensions belong to.
        /// </summary>
        IProfile Profile { get; }

        /// <summary>
        /// Handles uninstallation of extensions.
        /// </summary>
        IHandler<UninstallExtensionParameters, UninstallExtensionResponse> UninstallExtensionHandler { get; set; }

        /// <summary>
        /// Called when an extension is updated.
        /// </summary>
        event EventHandler<ExtensionUpdatedEventArgs> ExtensionUpdated;

        /// <summary>
        /// Called when an extension is uninstalled.
        /// </summary>
        event EventHandler<ExtensionUninstalledEventArgs> ExtensionUninstalled;

        /// <summary>
        /// Called when an extension is installed.
        /// </summary>
        event EventHandler<ExtensionInstalledEventArgs> ExtensionInstalled;

        /// <summary>
        /// Installs the extension at the given path.
        /// </summary>
        /// <param name="path">The path of the extension.</param>
        /// <returns>The installed extension.</returns>
        Task<IExtension> Install(string path);
    }
}
