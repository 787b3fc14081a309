/*
 * Unpacks one gzip stream into a directory, following the file list in the metadata. Each regular
 * file in the stream is a 4-byte length prefix followed by that many bytes, and the stream is read
 * strictly in sequence, so the order of metadata.Files must match the order of entries in the
 * stream. DecompressToDirectory walks the list, creates parent directories and reports progress.
 * It hands symlinks and permission changes to the delegate. Symlink entries take no bytes from the
 * stream. DecompressFile checks each length prefix against the metadata and copies the data
 * through one shared buffer, and ReadBytes fills that buffer across short reads.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    internal class DecompressionAlgorithm
    {
        /// <summary>
        /// 1 &lt;&lt; 20 is 1,048,576 bytes, the largest chunk copied per write.
        /// </summary>
        private const int CopyBufferSize = 1 << 20; // 1MB

        public static void DecompressToDirectory(Stream inFile, string sDir, Metadata metadata, DecompressionDelegateBase decompressionDelegate = null)
        {
            if (inFile == null)
            {
                throw new ArgumentNullException(nameof(inFile));
            }

            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }
            
            if (string.IsNullOrWhiteSpace(sDir))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(sDir));
            }

            // With no delegate given, the base one only writes messages through Console.WriteLine
            // and creates no symlinks or permissions.
            decompressionDelegate = decompressionDelegate ?? new DecompressionDelegateBase();

            // Decompress the .gz file.
            using (var zipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
            {
                // Allocated once per call and reused for every file, instead of once per file.
                byte[] copyBuffer = new byte[CopyBufferSize];

                foreach (ChromiumFile chromiumFile in metadata.Files)
                {
                    string outFilePath = Path.Combine(sDir, chromiumFile.RelativePath);

                    string targetDir = Path.GetDirectoryName(outFilePath);
                    // GetDirectoryName returns null for a root path, and then there is nothing to
                    // create.
                    if (targetDir != null && !Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }

                    // Progress is reported before the symlink test, so symlink entries get a
                    // message too.
                    decompressionDelegate.UpdateProgress(chromiumFile.RelativePath);

                    if (chromiumFile.IsSymlink)
                    {
                        decompressionDelegate.CreateSymlink(outFilePath, chromiumFile.SymlinkPath);
                        continue;
                    }

                    // FileMode.Create truncates a file that already exists at the path.
                    using (var outFile = new FileStream(outFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        DecompressFile(zipStream, (long)chromiumFile.Length, outFile, copyBuffer);
                    }

                    // Zero or negative attributes are skipped, so the delegate only ever sees
                    // positive permission values.
                    if (chromiumFile.UnixAttributes > 0)
                    {
                        decompressionDelegate.UpdateUnixPermissions(outFilePath, chromiumFile.UnixAttributes);
                    }
                }
            }
        }
        
        private static void DecompressFile(GZipStream zipStream, long fileSize, Stream outFile, byte[] copyBuffer)
        {
            // The length prefix is an Int32, which is 4 bytes.
            const int headerSize = sizeof(int);
            
            byte[] qwords = new byte[headerSize];

            // Read the field containing the real size of the data from the stream.
            int reallyRead = ReadBytes(zipStream, qwords, qwords.Length);
            // Fewer than 4 bytes means the stream ended before this file's prefix.
            if (reallyRead < qwords.Length)
            {
                throw new BadImageFormatException($"The Chromium binaries are corrupted. The stream ended while reading the length prefix for a file of expected size {fileSize}.");
            }

            // Convert the 4 bytes containing the size into a real value.
            int realSize = BitConverter.ToInt32(qwords, 0);
            // The prefix is read in the machine's byte order and must equal the metadata length
            // exactly, so a mismatch stops the whole unpack.
            if (realSize != fileSize)
            {
                throw new BadImageFormatException($"The Chromium binaries are corrupted. Expected file size was {fileSize}, actual file size is {realSize}");
            }

            long remaining = realSize;
            while (remaining > 0)
            {
                // For a 2,621,440-byte file the chunks are 1,048,576, 1,048,576 and 524,288 bytes.
                int expected = (int)Math.Min(copyBuffer.Length, remaining);
                int read = ReadBytes(zipStream, copyBuffer, expected);
                // ReadBytes returns less than asked only at end of stream, so the data was cut
                // short.
                if (read < expected)
                {
                    // realSize - remaining + read is the number of bytes of this file that arrived
                    // before the end.
                    throw new BadImageFormatException($"The Chromium binaries are corrupted. Expected file size was {fileSize}, but the stream ended after {realSize - remaining + read} bytes.");
                }
                outFile.Write(copyBuffer, 0, read);
                remaining -= read;
            }
        }
        
        /// <summary>
        /// <see cref="GZipStream.Read"/> is not guaranteed to return all the requested bytes, so we need to read them
        /// in a loop until we have all the data or the stream ends.
        /// </summary>
        private static int ReadBytes(GZipStream gZipStream, byte[] buffer, int count)
        {
            // Returns count unless Read reports 0, which is the end of the stream.
            int totalRead = 0;
            while (totalRead < count)
            {
                int read = gZipStream.Read(buffer, totalRead, count - totalRead);
                if (read == 0)
                {
                    break;
                }
                totalRead += read;
            }
            return totalRead;
        }
    }
}
