/*
 * An empty marker interface that declares no members and only tags message types.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcMessage
    {
    }
}
