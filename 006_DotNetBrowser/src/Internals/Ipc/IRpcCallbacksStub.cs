/*
 * Adds Bind, which ties a callbacks holder to a TCommands commands object.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcCallbacksStub<in TCommands, TCallbacks> : IRpcCallbacks<TCallbacks>
    {
        void Bind(TCommands commands);
    }
}
