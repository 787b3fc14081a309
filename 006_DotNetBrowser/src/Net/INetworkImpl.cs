/*
 * Internal network contract that adds access to its engine and profile, plus auto-disposal.
 */
#pragma warning disable 0414, 1591
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Net
{
	internal interface INetworkImpl : INetwork, IAutoDisposable
	{
		IEngineImpl Engine { get; }
		IProfileImpl Profile { get; }
	}
}
#pragma warning restore 0414, 1591
