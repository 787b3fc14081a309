/*
 * Rebuilds a directory from a GZip stream written by CompressionAlgorithm, driven by the Metadata
 * file list. Entries are read from the stream strictly in list order, so the list must match the
 * one produced at compression. Symlinks take no stream bytes and are handed to the delegate.
 * Regular files are read as a length prefix plus content, checked against the recorded Length, and
 * written out. The delegate, which by default only writes messages to the console, receives the
 * progress, symlink and permission calls.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    internal class DecompressionAlgorithm
    {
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
                throw new ArgumentException(@"Value cannot be null or whitespace.", nameof(sDir));
            }

            decompressionDelegate = decompressionDelegate ?? new DecompressionDelegateBase();

            // leaveOpen is true, so disposing the GZip stream leaves inFile open; the caller still
            // owns it.
            using (GZipStream gZipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
            {
                foreach (ChromiumFile file in metadata.Files)
                {
                    string path = Path.Combine(sDir, file.RelativePath);
                    string directoryName = Path.GetDirectoryName(path);

                    if (directoryName != null && !Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }

                    decompressionDelegate.UpdateProgress(file.RelativePath);

                    if (file.IsSymlink)
                    {
                        decompressionDelegate.CreateSymlink(path, file.SymlinkPath);
                        continue;
                    }

                    // Length is cast to int to match the 4-byte prefix that DecompressFile
                    // compares it with.
                    var realFileDataArray = DecompressFile(gZipStream, (int)file.Length);
                    using (FileStream output = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        output.Write(realFileDataArray, 0, realFileDataArray.Length);
                    }

                    // Zero, the default when no attributes were recorded, skips the permission
                    // call.
                    if (file.UnixAttributes > 0)
                    {
                        decompressionDelegate.UpdateUnixPermissions(path, file.UnixAttributes);
                    }
                }
            }
        }

        private static byte[] DecompressFile(GZipStream zipStream, long fileSize)
        {
            byte[] realLengthArray = new byte[4];
            ReadBytes(zipStream, ref realLengthArray);

            //Uncompress File Content Part
            int realLength = BitConverter.ToInt32(realLengthArray, 0);
            // If the metadata says 1024 and the prefix says 1000, the stream and the list are out
            // of step, so this throws before reading any content.
            if (realLength != fileSize)
            {
                throw new BadImageFormatException(
                    string.Format("The Chromium binaries are corrupted. Expected file size was {0}, actual file size is {1}",
                        fileSize, realLength));
            }

            // Create Buffer
            byte[] realFileDataArray = new byte[realLength];
            ReadBytes(zipStream, ref realFileDataArray);

            return realFileDataArray;
        }

        private static void ReadBytes(GZipStream gZipStream, ref byte[] buffer)
        {
            int offset = 0;
            // Read may return fewer bytes than asked, so this loops until the buffer is full. A
            // zero read means the stream ended; the loop then stops and leaves the rest of the
            // buffer zero.
            while (offset < buffer.Length)
            {
                int read = gZipStream.Read(buffer, offset, buffer.Length - offset);
                if (read == 0)
                {
                    break;
                }

                offset += read;
            }
        }
    }
}
