using DotNetBrowser.Engine;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Defines .NET side API of the network manager.
    /// </summary>
    internal interface INetworkImpl : INetwork, IAutoDisposable
    {
        /// <summary>
        /// The engine and profile that own this network manager.
        /// </summary>
        IEngineImpl Engine { get; }
        IProfileImpl Profile { get; }
    }
}
