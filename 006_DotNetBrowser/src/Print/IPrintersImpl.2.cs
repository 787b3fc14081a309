/*
 * Gives printing code the IPC connection it communicates over.
 */
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Print
{
    internal interface IPrintersImpl
    {
        IConnection Connection { get; }
    }
}
