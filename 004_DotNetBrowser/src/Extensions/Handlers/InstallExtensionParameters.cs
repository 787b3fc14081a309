using System.Collections.Generic;

namespace DotNetBrowser.Extensions.Handlers
{
    /// <summary>
    /// The parameters, which represent the currently installing CRX files extension.
    /// </summary>
    public sealed class InstallExtensionParameters
    {
        /// <summary>
        /// The values are stored as given with no checks or copies, so a null list reaches callers
        /// as null.
        /// </summary>
        internal InstallExtensionParameters(string extensionCrxFile, string extensionId, string extensionName, string extensionVersion, IReadOnlyList<string> hosts, IReadOnlyList<ExtensionPermission> permissions)
        {
            ExtensionCrxFile = extensionCrxFile;
            ExtensionId = extensionId;
            ExtensionName = extensionName;
            ExtensionVersion = extensionVersion;
            Hosts = hosts;
            Permissions = permissions;
        }

        /// <summary>
        /// Gets extension's CRX file path.
        /// </summary>
        public string ExtensionCrxFile { get; }

        /// <summary>
        /// Gets extension's unique ID.
        /// </summary>
        public string ExtensionId { get; }

        /// <summary>
        /// Gets extension's name.
        /// </summary>
        public string ExtensionName { get; }

        /// <summary>
        /// Gets extension's version.
        /// </summary>
        public string ExtensionVersion { get; }

        /// <summary>
        /// Gets hosts the extension needs access to.
        /// </summary>
        public IReadOnlyList<string> Hosts { get; }

        /// <summary>
        /// Gets set of permissions the extension needs for its work.
        /// </summary>
        public IReadOnlyList<ExtensionPermission> Permissions { get; }
    }
}
