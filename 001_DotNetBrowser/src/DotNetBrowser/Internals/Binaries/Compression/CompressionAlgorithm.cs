/*
 * Walks every file under a directory and writes each into one GZip stream as a 4-byte length
 * prefix followed by its raw bytes, while building a Metadata list in the same order. Entries from
 * optional additional metadata are reused by relative path, so their symlink flag and attributes
 * carry over. Symlink entries get no content in the stream. The order of Metadata.Files matches
 * the stream order, and DecompressionAlgorithm relies on that order when it reads the stream back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DotNetBrowser.Internals.Binaries;

namespace DotNetBrowser.Internals.Binaries.Compression
{
    internal class CompressionAlgorithm
    {
        private static void CompressFile(string sDir, string relativePath, GZipStream zipStream)
        {
            //Compress file content
            var bytes = File.ReadAllBytes(Path.Combine(sDir, relativePath));
            // The prefix is the Int32 length in machine byte order. DecompressFile reads it back
            // with BitConverter.ToInt32 and checks it against the entry's recorded Length.
            zipStream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
            zipStream.Write(bytes, 0, bytes.Length);
        }

        internal delegate void ProgressDelegate(string message);

        public static Metadata CompressDirectory(string inputDirectory, string outputFilePath, ProgressDelegate progressDelegate = null, Metadata additionalMetadata = null)
        {
            if (string.IsNullOrWhiteSpace(inputDirectory))
            {
                throw new ArgumentException(@"Value cannot be null or whitespace.", nameof(inputDirectory));
            }

            if (string.IsNullOrWhiteSpace(outputFilePath))
            {
                throw new ArgumentException(@"Value cannot be null or whitespace.", nameof(outputFilePath));
            }

            var metadata = new Metadata();
            var additionalFiles = additionalMetadata?.Files;

            var fileArray = Directory.GetFiles(inputDirectory, "*.*", SearchOption.AllDirectories);
            // Gives the index where the relative part starts, skipping one separator when the
            // input lacks a trailing one: for "C:\in" (length 5) it is 6, so "C:\in\a\b.dll"
            // yields "a\b.dll".
            var dirLen = inputDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) ||
                         inputDirectory.EndsWith(Path.AltDirectorySeparatorChar.ToString())
                ? inputDirectory.Length
                : inputDirectory.Length + 1;

            using (FileStream outFile = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                using (GZipStream gzipStream = new GZipStream(outFile, CompressionMode.Compress))
                {
                    foreach (var file in fileArray)
                    {
                        FileInfo finfo = new FileInfo(file);
                        // Separators become '/' so the path matches entries in the additional
                        // metadata whatever the platform's separator is.
                        var relativePath = file.Substring(dirLen).Replace(Path.DirectorySeparatorChar, '/');


                        // A matched entry is the same object from the additional metadata: it
                        // keeps its own Length, symlink flag and attributes, and its Hash is
                        // overwritten below.
                        var chromiumFile = additionalFiles?.FirstOrDefault(f => Equals(f.RelativePath, relativePath));
                        if (chromiumFile == null)
                        {
                            chromiumFile = new ChromiumFile
                            {
                                RelativePath = relativePath,
                                Length = (ulong) finfo.Length,
                            };
                        }
                        progressDelegate?.Invoke(relativePath);

                        // Symlinks write nothing to the stream. The decompressor also skips
                        // reading for them, which keeps both sides in step.
                        if (!chromiumFile.IsSymlink)
                        {
                            CompressFile(inputDirectory, relativePath, gzipStream);
                            chromiumFile.Hash = FileHash.Compute(file);
                        }

                        metadata.Files.Add(chromiumFile);
                    }
                }
            }
            return metadata;
        }
    }
}
