/*
 * Pairs Chromium binaries metadata with a method that opens a stream over them.
 */
using System.IO;
using DotNetBrowser.Internals.Binaries;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal interface IChromiumBinaries
    {
        Metadata Metadata { get; }

        Stream CreateStream();
    }
}
