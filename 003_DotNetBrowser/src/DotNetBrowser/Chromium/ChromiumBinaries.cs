using System.Collections.Generic;
using System.IO;
using System.IO.Compression;


namespace DotNetBrowser.Chromium
{
    /// <summary>
    /// Provides DotNetBrowser Chromium native binaries.
    /// </summary>
    public static class ChromiumBinaries
    {
        /// <summary>
        /// Extracts DotNetBrowser Chromium native binaries
        /// from the DotNetBrowser.Chromium assembly into specified directory.
        /// </summary>
        /// <param name="directory">
        /// The directory where DotNetBrowser Chromium native binaries will be extracted.
        /// </param>
        public static void ExtractToDirectory(string directory)
        {
            // The gzip data is held fully in memory from the resource; existing files in the
            // directory are overwritten.
            using (var msChromiumBinaries = new MemoryStream(Properties.Resources.Chromium))
                GZipCompress.Algorithm.DecompressToDirectory(msChromiumBinaries, directory, null);
        }

        /// <summary>
        ///  Extracts all Chromium binary files names with corresponding sizes
        /// </summary>
        /// <returns>
        /// List with ChromiumFile
        /// </returns>
        public static List<GZipCompress.Algorithm.ChromiumFile> ExtractFileNamesAndSizes()
        {
        
            List<GZipCompress.Algorithm.ChromiumFile> lChromiumBinariesList;
            // Only the metadata at the start of the archive is decompressed; file contents are not
            // read.
            using (var msChromiumBinaries = new MemoryStream(Properties.Resources.Chromium))
            {
                // Creating zip stream
                using (GZipStream zipStream = new GZipStream(msChromiumBinaries, CompressionMode.Decompress, true))
                    // Extracts Chromium binaries metadata
                    lChromiumBinariesList = GZipCompress.Algorithm.GetChromiumBinariesListFromMetaDataFile(zipStream);
            }

            return lChromiumBinariesList;
        }
    }
}
