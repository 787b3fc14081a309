/*
 * Holds the object that receives a service's incoming callbacks; it can be replaced.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal interface IRpcCallbacks<TCallbacks>
    {
        TCallbacks Implementation { get; set; }
    }
}
