/*
 * Holds what describes an archive: build and version strings and the ordered file list that drives
 * decompression. ReadFrom loads it from an XML manifest resource embedded in an assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DotNetBrowser.Internals.Binaries
{
    internal class Metadata
    {
        public string Build { get; set; }
        /// <summary>
        /// Initialized so Files is not null after construction. Its order must match the archive
        /// stream's order.
        /// </summary>
        public List<ChromiumFile> Files { get; set; } = new List<ChromiumFile>();

        public string Version { get; set; }

        /// <summary>
        /// Compares Metadata.Build with another Metadata instance.
        /// </summary>
        /// <returns>True if two Metadata instances have the same Build.</returns>
        public bool IsCompatible(Metadata otherMetadata)
        {
            // A null Build on either side gives false, including when both are null.
            return Build?.Equals(otherMetadata?.Build) ?? false;
        }

        public static Metadata ReadFrom(Assembly assembly, string metadataXml)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            if (string.IsNullOrWhiteSpace(metadataXml))
            {
                throw new ArgumentException(@"Value cannot be null or whitespace.", nameof(metadataXml));
            }

            // Matches by name suffix and takes the first match. If none matches, the method
            // returns null instead of throwing.
            var metadataResource = assembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(metadataXml));

            if (metadataResource != null)
            {
                using (Stream metadataStream = assembly.GetManifestResourceStream(metadataResource))
                {
                    return MetadataSerializer.Deserialize(metadataStream);
                }                
            }
            return null;
        }
    }
}
