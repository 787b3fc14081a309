using System;
using System.IO;
using DotNetBrowser.Chromium.Generated;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals.Binaries;
using DotNetBrowser.Internals.Binaries.Compression;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using DotNetBrowser.Util;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    /// Makes sure the Chromium directory holds the engine binaries. When a binaries assembly is
    /// found, its files are extracted unless a compatible set that passes verification is already
    /// there; without one, the directory must already hold the executable.
    /// </summary>
    internal class ChromiumBinariesExtractor
    {
        /// <summary>
        /// The metadata of the extracted set, written after a complete extraction.
        /// </summary>
        private const string InstalledMetadataFile = "binaries.xml";

        private static readonly TimeSpan LockTimeout = TimeSpan.FromMinutes(5);
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        private readonly BinariesExtractionOptions extractionOptions;

        public ChromiumBinariesExtractor(BinariesExtractionOptions extractionOptions)
        {
            this.extractionOptions = extractionOptions ?? new BinariesExtractionOptions();
        }

        public void ExtractBinariesIfNecessary(EngineOptions options)
        {
            Platform platform = Platforms.Current;
            if (string.IsNullOrWhiteSpace(options.ChromiumDirectory))
            {
                options.ChromiumDirectory = EnvironmentVariables.ChromiumDir;
            }

            if (string.IsNullOrWhiteSpace(options.ChromiumDirectory))
            {
                options.ChromiumDirectory = platform.IsLinux()
                                                ? PrivateDirectory.Ensure(
                                                        Path.Combine(Directories.LinuxLibraryDirectory,
                                                                     ChromiumVersion.Build),
                                                        Directories.LinuxLibraryDirectory, out _)
                                                : Path.Combine(Path.GetTempPath(), "DotNetBrowser",
                                                               ChromiumVersion.Build);
            }

            ChromiumBinaries binaries = ChromiumBinaries.Find(extractionOptions.AdditionalBinariesSearchPath);
            if (binaries != null)
            {
                options.ChromiumDirectory = Directories.ValidateDirectory(options.ChromiumDirectory);
                using (platform.IsLinux() ? DirectoryLock.Acquire(options.ChromiumDirectory, LockTimeout) : null)
                {
                    Extract(binaries, options);
                }
            }

            ChromiumExecutableName.Fill(options);
            string executable = Path.Combine(options.ChromiumDirectory, options.ChromiumProcessName);
            if (!File.Exists(executable))
            {
                throw new ChromiumBinariesMissingException(
                        $"The Chromium executable {executable} is not found, and there is no " +
                        $"{ChromiumBinaries.AssemblyName} assembly to extract it from.");
            }
        }

        private void Extract(ChromiumBinaries binaries, EngineOptions options)
        {
            string directory = options.ChromiumDirectory;
            string installedMetadataPath = Path.Combine(directory, InstalledMetadataFile);
            var verifier = new ChromiumBinariesVerifier(binaries.Metadata, extractionOptions.VerificationLevel);
            Metadata installed = null;
            if (File.Exists(installedMetadataPath))
            {
                using (Stream stream = File.OpenRead(installedMetadataPath))
                {
                    installed = MetadataSerializer.Deserialize(stream);
                }
            }

            if (binaries.Metadata.IsCompatible(installed) && verifier.Verify(directory))
            {
                Log.Info("Compatible Chromium binaries {0} are found in {1}", installed.Build, directory);
                return;
            }

            Log.Info("Extracting Chromium binaries {0} to {1}", binaries.Metadata.Build, directory);
            File.Delete(installedMetadataPath);
            DecompressionDelegateBase decompressionDelegate = Platforms.Current.IsUnix()
                                                                  ? new DecompressionDelegateUnix(Write)
                                                                  : new DecompressionDelegateBase(Write);
            using (Stream stream = binaries.CreateStream())
            {
                DecompressionAlgorithm.DecompressToDirectory(stream, directory, binaries.Metadata,
                                                             decompressionDelegate);
            }

            ChromiumExecutableName.Fill(options);
            PostExtractActionFactory.CreateAction(options).Perform();
            if (!verifier.Verify(directory))
            {
                throw new ChromiumBinariesMissingException(
                        $"The Chromium binaries extracted to {directory} are corrupted.");
            }

            using (Stream metadata = MetadataSerializer.Serialize(binaries.Metadata))
            using (Stream file = File.Create(installedMetadataPath))
            {
                metadata.CopyTo(file);
            }
        }

        private static void Write(string message)
        {
            Log.Verbose("{0}", message);
        }
    }
}
