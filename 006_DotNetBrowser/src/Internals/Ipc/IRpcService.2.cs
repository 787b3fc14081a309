/*
 * Base for RPC command contracts, giving the service name they are addressed by.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcService
    {
        string Name { get; }
    }
}
