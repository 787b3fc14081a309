/*
 * Keeps the RPC stream reader and writer for EventSubscription, and EventSubscription itself, from
 * being removed by the IL trimmer.
 */
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Event.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser;

internal static class LinkerPreserve
{
    /// <summary>
    /// The trimmer keeps these types' members only if Preserve itself is kept.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(RpcStreamWriter<EventSubscription>))]
    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(RpcStreamReader<EventSubscription>))]
    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(EventSubscription))]
    public static void Preserve() { }
}
