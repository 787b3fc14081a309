using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Engine;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// Options for the stand-in engine, whose output folder the test project records at build time.
    /// </summary>
    internal static class StandIn
    {
        public static string ChromiumDirectory =>
            typeof(StandIn).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                           .Single(a => a.Key == "ChromiumDirectory").Value;

        public static EngineOptions Options(string chromiumDirectory = null, string userDataDirectory = null,
                                            BinariesExtractionOptions extractionOptions = null)
        {
            return new EngineOptions.Builder
            {
                ChromiumDirectory = chromiumDirectory ?? ChromiumDirectory,
                UserDataDirectory = userDataDirectory,
                BinariesExtractionOptions = extractionOptions
            }.Build();
        }

        public static string TemporaryDirectory()
        {
            // One folder in the temporary folder holds them all, so that the runs do not fill it.
            string directory = Path.Combine(Path.GetTempPath(), "dnb-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
