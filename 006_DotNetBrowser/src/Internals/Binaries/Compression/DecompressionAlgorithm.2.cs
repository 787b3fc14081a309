/*
 * Unpacks Chromium binaries from one GZip stream in which the non-symlink files of the metadata
 * lie back to back, each preceded by a 4-byte length prefix. DecompressToDirectory walks
 * metadata.Files in order, creates folders, and either passes a symlink to the delegate or copies
 * exactly the prefixed number of bytes into a new file through DecompressFile. DecompressFile and
 * ReadBytes keep the stream position on file boundaries, so the metadata order must match the
 * stream order. A short read or a size mismatch throws BadImageFormatException.
 */
using System;
using System.IO;
using System.IO.Compression;
using JetBrains.Annotations;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    /// <summary>
    /// Decompression algorithm based on the metadata.
    /// </summary>
    internal class DecompressionAlgorithm
    {
        /// <summary>
        /// Size of the copy buffer, 1 MiB; a 2.5 MiB file is written in three chunks of 1 MiB, 1
        /// MiB and 0.5 MiB.
        /// </summary>
        private const int CopyBufferSize = 1048576;

        /// <summary>
        /// Decompresses files in the specified <see cref="Metadata"/> to desired folder.
        /// </summary>
        /// <param name="inFile">Input GZIP stream.</param>
        /// <param name="sDir">Output directory.</param>
        /// <param name="metadata">Chromium file metadata.</param>
        /// <param name="decompressionDelegate">Delegate to decompress files.</param>
        /// <example>
        /// using Stream inFile = File.Open("Chromium.7zip.gz");
        /// DecompressToDirectory(inFile, "C:/BinariesDir", metadata);
        /// </example>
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

            // Without a delegate, symlink creation and permission changes are only reported as
            // console messages by the base class.
            decompressionDelegate = decompressionDelegate ?? new DecompressionDelegateBase();
            // leaveOpen is true, so disposing the GZip wrapper leaves inFile open for the caller
            // to dispose.
            using (GZipStream zipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
            {
                // One buffer is allocated for the whole run and reused for every file.
                byte[] buffer = new byte[CopyBufferSize];
                foreach (ChromiumFile file in metadata.Files)
                {
                    string path = Path.Combine(sDir, file.RelativePath);
                    string directory = Path.GetDirectoryName(path);
                    // GetDirectoryName returns null for a root path, in which case no folder is
                    // created.
                    if (directory != null && !Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    decompressionDelegate.UpdateProgress(file.RelativePath);
                    // Symlink entries read nothing from the stream, so they carry no length prefix
                    // or content.
                    if (file.IsSymlink)
                    {
                        decompressionDelegate.CreateSymlink(path, file.SymlinkPath);
                    }
                    else
                    {
                        using (FileStream outFile = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            DecompressFile(zipStream, (long)file.Length, outFile, buffer);
                        }

                        // Zero means no permissions were recorded, so the delegate is not called.
                        if (file.UnixAttributes > 0)
                        {
                            decompressionDelegate.UpdateUnixPermissions(path, file.UnixAttributes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the length prefix, checks it against the size from the metadata, then copies that
        /// many bytes in buffer-sized chunks.
        /// </summary>
        private static void DecompressFile(GZipStream zipStream, long fileSize, Stream outFile, byte[] copyBuffer)
        {
            byte[] intBuffer = new byte[4];
            int bytesRead = ReadBytes(zipStream, intBuffer, intBuffer.Length);

            // Check if GzipStream successfully read the expected number of bytes 
            if (bytesRead < intBuffer.Length)
            {
                throw new BadImageFormatException(
                    $"The Chromium binaries are corrupted. The stream ended while reading the length prefix for a file of expected size {fileSize}.");
            }

            // Decoded in the machine's byte order; a mismatch means the stream and metadata are
            // out of step, and continuing would split later files at the wrong offsets.
            int prefixedFileSize = BitConverter.ToInt32(intBuffer, 0);
            if (prefixedFileSize != fileSize)
            {
                throw new BadImageFormatException(
                    $"The Chromium binaries are corrupted. Expected file size was {fileSize}, actual file size is {prefixedFileSize}");
            }

            long remaining = prefixedFileSize; // total number of bytes to be copied
            while (remaining > 0)
            {
                int count = (int)Math.Min(copyBuffer.Length, remaining);
                int read = ReadBytes(zipStream, copyBuffer, count);

                // If the required number of bytes could not be read
                // raise an exception indicating a corrupted file
                if (read < count)
                {
                    // prefixedFileSize minus remaining counts the bytes written by earlier chunks;
                    // adding read gives the total before the stream ended.
                    throw new BadImageFormatException(
                        $"The Chromium binaries are corrupted. Expected file size was {fileSize}, but the stream ended after {prefixedFileSize - remaining + read} bytes.");
                }

                outFile.Write(copyBuffer, 0, read);
                remaining -= read;
            }
        }

        /// <summary>
        /// GZipStream.Read may return fewer bytes than asked, so this loops until count bytes are
        /// in the buffer or Read returns 0 at the end of the stream; a result below count therefore
        /// means the stream ended.
        /// </summary>
        private static int ReadBytes(GZipStream gZipStream, byte[] buffer, int count)
        {
            int bytesRead = 0;
            while (bytesRead < count)
            {
                int read = gZipStream.Read(buffer, bytesRead, count - bytesRead);
                if (read == 0)
                {
                    break;
                }

                bytesRead = bytesRead + read;
            }

            return bytesRead;
        }
    }
}
