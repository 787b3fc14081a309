/*
 * Source of the packaged Chromium binaries: their metadata and a readable stream.
 */
using System.IO;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal interface IChromiumBinaries
    {
        Binaries.Metadata Metadata { get; }

        Stream CreateStream();
    }
}
