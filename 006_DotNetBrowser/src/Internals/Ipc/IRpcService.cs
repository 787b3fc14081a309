namespace DotNetBrowser.Internals.Ipc
{
    /// <summary>
    /// Interface for all Rpc services.
    /// </summary>
    internal interface IRpcService
    {
        /// <summary>
        /// Identifies the service. Stubs pass this kind of name as a string with each call.
        /// </summary>
        string Name { get; }
    }
}
