/*
 * Callback holder that is attached to a service's commands object by Bind.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcCallbacksStub<in TCommands, TCallbacks> : IRpcCallbacks<TCallbacks>
    {
        void Bind(TCommands commands);
    }
}
