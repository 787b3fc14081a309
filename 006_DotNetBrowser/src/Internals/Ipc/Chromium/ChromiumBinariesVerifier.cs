/*
 * Checks a Chromium binaries directory against the file list taken from metadata, to a
 * configurable depth. The level defaults to Normal. Setting a non-blank custom executable switches
 * the level to Off, and then Verify returns true without touching the disk. Minimal checks only
 * that files exist, Normal also compares sizes, and Strong compares hashes instead of sizes.
 * Symlink entries only need to exist, as a file or a directory. Verify returns true only when no
 * file is marked invalid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals.Binaries;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal class ChromiumBinariesVerifier
    {
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        /// <summary>
        /// This is the metadata's own list reference, kept as given.
        /// </summary>
        private readonly List<ChromiumFile> files;

        private string customChromiumExecutable;

        internal string CustomChromiumExecutable
        {
            get => customChromiumExecutable;
            set
            {
                // Clearing the path later does not restore the earlier level. Level Off stays
                // until VerificationLevel is set again.
                customChromiumExecutable = value;
                if (!string.IsNullOrWhiteSpace(customChromiumExecutable))
                {
                    VerificationLevel = BinariesVerificationLevel.Off;
                }
            }
        }

        internal BinariesVerificationLevel VerificationLevel { get; set; }

        internal ChromiumBinariesVerifier(Metadata metadata,
                                          BinariesVerificationLevel? verificationLevel)
        {
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            VerificationLevel = verificationLevel ?? BinariesVerificationLevel.Normal;
            files = metadata.Files;
        }

        /// <summary>
        /// Verifies if the Chromium binaries are valid.
        /// </summary>
        /// <param name="binariesDirectory">The path to directory with the Chromium binaries.</param>
        /// <returns><c>true</c> if verification succeeded. <c>false</c> otherwise.</returns>
        internal bool Verify(string binariesDirectory)
        {
            // A blank directory throws even when the level is Off, because this check runs first.
            if (string.IsNullOrWhiteSpace(binariesDirectory))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", nameof(binariesDirectory));
            }

            if (VerificationLevel == BinariesVerificationLevel.Off)
            {
                return true;
            }

            var invalidFiles = new List<ChromiumFile>();
            if (Directory.Exists(binariesDirectory))
            {
                foreach (var file in files)
                {
                    var filePath = Path.Combine(binariesDirectory, file.RelativePath);
                    Log.Verbose("Checking {0}...", filePath);
                    var fileExists = File.Exists(filePath);
                    // A symlink entry may point at a directory, so an existing directory also
                    // counts as present.
                    if (file.IsSymlink)
                    {
                        fileExists = fileExists || Directory.Exists(filePath);
                    }

                    if (fileExists)
                    {
                        // Minimal stops at existence, and symlinks are never size- or hash-checked
                        // at any level.
                        if (VerificationLevel != BinariesVerificationLevel.Minimal &&
                            !file.IsSymlink)
                        {
                            var fileInfo = new FileInfo(filePath);

                            // The size is compared only at Normal, so Strong does not check
                            // length. Example: a 10-byte file listed as 12 bytes fails at Normal
                            // but can pass at Strong if the hash matches.
                            if (VerificationLevel == BinariesVerificationLevel.Normal &&
                                (ulong) fileInfo.Length != file.Length)
                            {
                                Log.Info("Incorrect size of the " + file.RelativePath + " file.");
                                invalidFiles.Add(file);
                            }

                            if (VerificationLevel == BinariesVerificationLevel.Strong)
                            {
                                var fileHash = FileHash.Compute(filePath);
                                // The static Equals compares by the hash type's own equality and
                                // also handles a null on either side.
                                if (!Equals(fileHash, file.Hash))
                                {
                                    Log.Info("Incorrect hash of the " + file.RelativePath +
                                             " file.");
                                    invalidFiles.Add(file);
                                }
                            }
                        }
                    }
                    else
                    {
                        Log.Info("Failed to find the " + file.RelativePath + " file.");
                        invalidFiles.Add(file);
                    }
                }
            }
            else
            {
                // A missing directory marks every listed file invalid. An empty file list still
                // yields true.
                invalidFiles.AddRange(files);
            }

            return !invalidFiles.Any();
        }
    }
}
