using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals.Binaries;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    /// The Chromium binaries packed by the GZipCompress tool into the resources of a
    /// DotNetBrowser.Chromium assembly for the running platform: the metadata (*.xml) and the
    /// archive (*.gz).
    /// </summary>
    internal class ChromiumBinaries : IChromiumBinaries
    {
        private const string ArchiveSuffix = ".gz";
        private const string MetadataSuffix = ".xml";

        private static readonly IReadOnlyDictionary<Platform, string> AssemblyNames =
                new Dictionary<Platform, string>
                {
                    {Platform.WindowsX86, "DotNetBrowser.Chromium.Win-x86"},
                    {Platform.WindowsX64, "DotNetBrowser.Chromium.Win-x64"},
                    {Platform.WindowsArm64, "DotNetBrowser.Chromium.Win-arm64"},
                    {Platform.LinuxX64, "DotNetBrowser.Chromium.Linux-x64"},
                    {Platform.LinuxArm64, "DotNetBrowser.Chromium.Linux-arm64"},
                    {Platform.MacX64, "DotNetBrowser.Chromium.macOS-x64"},
                    {Platform.MacArm64, "DotNetBrowser.Chromium.macOS-arm64"}
                };

        private readonly string archive;
        private readonly Assembly assembly;

        private ChromiumBinaries(Assembly assembly, Metadata metadata, string archive)
        {
            this.assembly = assembly;
            this.archive = archive;
            Metadata = metadata;
        }

        public static string AssemblyName => AssemblyNames[Platforms.Current];

        public Metadata Metadata { get; }

        public Stream CreateStream() => assembly.GetManifestResourceStream(archive);

        /// <summary>
        /// Looks for the assembly in the additional search path first, then where the
        /// application loads its assemblies from. Returns null if there is none.
        /// </summary>
        public static ChromiumBinaries Find(string additionalSearchPath)
        {
            Assembly binaries = null;
            string file = string.IsNullOrWhiteSpace(additionalSearchPath)
                              ? null
                              : Path.Combine(additionalSearchPath, AssemblyName + ".dll");
            if (file != null && File.Exists(file))
            {
                binaries = Assembly.LoadFrom(file);
            }
            else
            {
                try
                {
                    binaries = Assembly.Load(new AssemblyName(AssemblyName));
                }
                catch (FileNotFoundException)
                {
                    return null;
                }
            }

            Metadata metadata = Metadata.ReadFrom(binaries, MetadataSuffix);
            string archive = binaries.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(ArchiveSuffix));
            if (metadata == null || archive == null)
            {
                throw new ChromiumBinariesMissingException($"{binaries.FullName} holds no Chromium binaries.");
            }

            return new ChromiumBinaries(binaries, metadata, archive);
        }
    }
}
