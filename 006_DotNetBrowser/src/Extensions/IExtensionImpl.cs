using DotNetBrowser.Dom;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    ///  Represents the browser extension.
    ///
    ///  This is an internal API and not intended for public use.
    /// </summary>
    internal interface IExtensionImpl : IExtension, IAutoDisposable
    {
        /// <summary>
        /// Identifier used to address this extension in the native calls.
        /// </summary>
        ExtensionId Id { get; }
    }
}
