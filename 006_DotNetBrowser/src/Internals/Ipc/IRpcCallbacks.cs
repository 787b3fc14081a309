namespace DotNetBrowser.Internals.Ipc
{
    /// <summary>
    /// Base interface of a RPC callbacks interface.
    /// </summary>
    internal interface IRpcCallbacks<TCallbacks>
    {
        /// <summary>
        /// The object that receives incoming callbacks. It can be replaced after construction.
        /// </summary>
        TCallbacks Implementation { get; set; }
    }
}
