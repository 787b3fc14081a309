/*
 * Exposes the IPC connection that a printers implementation talks through.
 */
using DotNetBrowser.Internals.Ipc.Connections;

#pragma warning disable 1591
namespace DotNetBrowser.Print
{
    internal interface IPrintersImpl
    {
        IConnection Connection { get; }
    }
}
