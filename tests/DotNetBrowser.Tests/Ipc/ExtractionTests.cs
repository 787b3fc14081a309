/*
 * Points engine options at an empty Chromium folder for each test and at the built binaries
 * assembly, so engine files come only from extraction. One test starts the engine and pings
 * through it. The others run ChromiumBinariesExtractor twice to see whether the second run keeps
 * or replaces the files. Dispose deletes the folder.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Chromium;
using Google.Protobuf.WellKnownTypes;
using Xunit;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// The engine files come from a binaries assembly into the Chromium directory.
    /// </summary>
    public class ExtractionTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh, empty folder.
        /// </summary>
        private readonly string chromiumDirectory = StandIn.TemporaryDirectory();

        public void Dispose()
        {
            Directory.Delete(chromiumDirectory, true);
        }

        [Fact]
        public async Task EngineIsExtractedVerifiedAndStarted()
        {
            using (ChromiumIpc ipc = ChromiumIpc.Create(Options()))
            using (var commands = new TestServiceCommands(ipc.InitialConnection, null))
            {
                Assert.Equal(3, (await commands.Ping(new Int32Value {Value = 3})).Value);
            }

            // LinkTarget gives the stored target text, which shows the link came out as a link and
            // not as a copied file.
            Assert.Equal("chromium", new FileInfo(Path.Combine(chromiumDirectory, BinariesAssembly.Link)).LinkTarget);
        }

        [Fact]
        public void CompatibleSetIsKept()
        {
            Extract();
            string executable = Path.Combine(chromiumDirectory, "chromium");
            // A fixed past timestamp marks the file; if the second extraction rewrote it, the time
            // would change.
            var extracted = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(executable, extracted);

            Extract();

            Assert.Equal(extracted, File.GetLastWriteTimeUtc(executable));
        }

        [Fact]
        public void SetThatFailsVerificationIsExtractedAgain()
        {
            Extract();
            string library = Path.Combine(chromiumDirectory, "libipc.so");
            long length = new FileInfo(library).Length;
            // The new contents change the file's size, so verification fails. The second run must
            // restore the original length.
            File.WriteAllText(library, "damaged");

            Extract();

            Assert.Equal(length, new FileInfo(library).Length);
        }

        private void Extract()
        {
            EngineOptions options = Options();
            // The same options feed both the extractor's settings and the check of what is already
            // on disk.
            new ChromiumBinariesExtractor(options.BinariesExtractionOptions).ExtractBinariesIfNecessary(options);
        }

        private EngineOptions Options() =>
            StandIn.Options(chromiumDirectory, extractionOptions: new BinariesExtractionOptions(BinariesAssembly.Folder));
    }
}
