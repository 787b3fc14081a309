/*
 * Starts the engine through the public EngineFactory.Create with no key, with a made-up key, and
 * with a Chromium log file set. Each start must throw a license exception. In the first two tests
 * the engine process must also be gone afterwards. Processes are matched by user data folder
 * through TestEngine.IsProcessRunning, which polls fifty times at 100 ms, about five seconds in
 * all.
 */
using System.IO;
using DotNetBrowser.Engine;
using DotNetBrowser.Logging;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.Tests.Ipc;
using Xunit;

namespace DotNetBrowser.Tests.Engine
{
    /// <summary>
    /// The public start: the stand-in engine accepts no license, so it ends in the license
    /// exception and the engine process is gone. The engine log file is set process-wide, so these
    /// tests run alone.
    /// </summary>
    [CollectionDefinition(nameof(EngineFactoryTests), DisableParallelization = true)]
    [Collection(nameof(EngineFactoryTests))]
    public class EngineFactoryTests
    {
        [Fact]
        public void StartWithoutKeyThrowsNoLicenseAndEndsTheProcess()
        {
            var options = TestEngine.Options().Build();

            Assert.Throws<NoLicenseException>(() => EngineFactory.Create(options));
            // Each Options call makes its own user data folder, so only the process from this
            // start can match.
            Assert.False(TestEngine.IsProcessRunning(options.UserDataDirectory));
        }

        [Fact]
        public void StartWithMadeUpKeyThrowsInvalidLicenseAndEndsTheProcess()
        {
            var builder = TestEngine.Options();
            // The key is any text that is not a valid license, which leads to the invalid-license
            // exception rather than the no-license one.
            builder.LicenseKey = "not-a-license-key";
            var options = builder.Build();

            Assert.Throws<InvalidLicenseException>(() => EngineFactory.Create(options));
            Assert.False(TestEngine.IsProcessRunning(options.UserDataDirectory));
        }

        [Fact]
        public void StartWritesTheEngineLogFileWhenOneIsSet()
        {
            var options = TestEngine.Options().Build();
            var logFile = Path.Combine(StandIn.TemporaryDirectory(), "chromium.log");
            // The setting is process-wide. The finally block clears it so later engine starts in
            // the run do not write to this file, even if the assertion fails.
            LoggerProvider.Instance.ChromiumLogFile = logFile;
            try
            {
                Assert.Throws<NoLicenseException>(() => EngineFactory.Create(options));
            }
            finally
            {
                LoggerProvider.Instance.ChromiumLogFile = null;
            }

            var log = File.ReadAllText(logFile);
            // The user data folder in the logged command line ties the file to this start. The
            // connection line shows the process got as far as connecting.
            Assert.Contains("--user-data-dir=" + options.UserDataDirectory, log);
            Assert.Contains("Connected Browser", log);
        }
    }
}
