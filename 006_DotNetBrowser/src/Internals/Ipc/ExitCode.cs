/*
 * Gives names to fixed integer status codes, with zero meaning success.
 */
namespace DotNetBrowser.Internals.Ipc
{
    internal enum ExitCode
    {
        Ok = 0,
        /// <summary>
        /// Values are explicit and have gaps, so casting an unlisted integer gives an unnamed
        /// value.
        /// </summary>
        RpcHandlerNotFound = 10,
        SharedMemoryInitError = 12,
        ParentProcessTerminated = 13,
        DefaultSignalHandlerError = 14,
        RpcSetupError = 17,
        UserDataInUse = 21,
        UserDataCreationError = 38
    }
}
