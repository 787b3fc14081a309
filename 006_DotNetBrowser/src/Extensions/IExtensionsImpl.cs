using System.Threading.Tasks;
using DotNetBrowser.Dom.Internal;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile;
using DotNetBrowser.Ui.Internal;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    ///  Represents an implementation of the Extensions element.
    ///
    ///  This is an internal API and not intended for public use.
    /// </summary>
    internal interface IExtensionsImpl : IExtensions, IAutoDisposable, System.IDisposable
    {
        /// <summary>
        /// Profile that owns this extension collection; extensions are listed and installed per
        /// profile.
        /// </summary>
        IProfileImpl Profile { get; }

        /// <summary>
        ///  Gets an extension that corresponds to the passed ExtensionId.
        /// </summary>
        IExtension GetExtension(ExtensionId extensionId);

        /// <summary>
        ///  Uninstalls the extension from this collection.
        /// </summary>
        Task<bool> Uninstall(ExtensionRpcService extension);
    }
}
