namespace DotNetBrowser.Extensions.Handlers
{
    /// <summary>
    /// The parameters, which represent the currently uninstalled extension.
    /// </summary>
    public sealed class UninstallExtensionParameters
    {
        /// <summary>
        /// This holds the extension that the handler may allow or cancel the uninstall of.
        /// </summary>
        internal UninstallExtensionParameters(IExtension extension)
        {
            Extension = extension;
        }

        /// <summary>
        /// Gets the extension, which is currently being uninstalled.
        /// </summary>
        public IExtension Extension { get; }
    }
}
