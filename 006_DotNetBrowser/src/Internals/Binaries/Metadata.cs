using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DotNetBrowser.Internals.Binaries
{
    /// <summary>
    /// Metadata of the Chromium build.
    /// </summary>
    internal class Metadata
    {
        /// <summary>
        /// Build version of the Chromium binaries.
        /// </summary>
        public string Build { get; set; }

        /// <summary>
        /// Version of the Chromium binaries.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Indicates whether this metadata is compatible to other metadata.
        /// </summary>
        /// <param name="otherMetadata">Other metadata to check.</param>
        /// <returns>
        /// <c>true</c> if given metadata is binary compatible to this metadata;
        /// otherwise, <c>false</c>.
        /// </returns>
        public bool IsCompatible([CanBeNull] Metadata otherMetadata)
        {
            // Compatibility compares only Build, with a case-sensitive string comparison; Version
            // is ignored. A null Build on either side gives false, as does a null argument.
            return Build?.Equals(otherMetadata?.Build) ?? false;
        }

        /// <summary>
        /// List of Chromium files to decompress.
        /// </summary>
        public List<ChromiumFile> Files { get; set; } = new List<ChromiumFile>();

        /// <summary>
        /// Reads <see cref="Metadata"/> from specified assembly.
        /// </summary>
        /// <param name="assembly">Assembly where to look for metadata XML.</param>
        /// <param name="metadataXml">
        /// Metadata XML file name, including the suffix of the platform. For
        /// example, "metadata.win64".
        /// </param>
        [CanBeNull]
        public static Metadata ReadFrom([NotNull] Assembly assembly, [NotNull] string metadataXml)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            if (string.IsNullOrWhiteSpace(metadataXml))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(metadataXml));
            }

            // Matched by suffix, because manifest resource names carry a namespace prefix. If
            // several names end with the suffix, the first one listed wins.
            string manifestResource = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name.EndsWith(metadataXml));

            if (manifestResource != null)
            {
                using (Stream stream = assembly.GetManifestResourceStream(manifestResource))
                {
                    return MetadataSerializer.Deserialize(stream);
                }
            }

            // Null means the assembly has no matching resource, not that the resource is empty.
            return null;
        }
    }
}
