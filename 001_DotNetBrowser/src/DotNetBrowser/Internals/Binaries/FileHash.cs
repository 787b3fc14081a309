/*
 * Computes a file's SHA-256 digest as uppercase hex with the dashes from BitConverter.ToString
 * removed (64 characters), which CompressionAlgorithm stores as each entry's Hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace DotNetBrowser.Internals.Binaries
{
    internal static class FileHash
    {
        public static string Compute(string path)
        {
            using (var fileStream = File.OpenRead(path))
            {
                using (var cryptoServiceProvider = new SHA256CryptoServiceProvider())
                {
                    return BitConverter.ToString(cryptoServiceProvider.ComputeHash(fileStream)).Replace("-", "").ToUpper();
                }
            }
        }
    }
}
