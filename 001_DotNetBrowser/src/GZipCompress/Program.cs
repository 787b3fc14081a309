/*
 * Command-line tool whose mode depends on what the first argument is. Given a directory, it
 * compresses it into an archive file and writes a sibling .xml metadata file. First it reuses
 * symlink and attribute info from an optional ".7z.xml" file next to the input directory. Given an
 * existing file, it loads it as an assembly and extracts the first embedded ".gz" resource into
 * the output directory, guided by the first ".xml" resource. Version and build default to this
 * tool's assembly version. It returns 0 on success and 1 on bad arguments or on any exception,
 * which is printed to stderr.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using DotNetBrowser.Internals.Binaries;
using DotNetBrowser.Internals.Binaries.Compression;

namespace GZipCompress
{
    class Program
    {
        private const string Usage = "Usage: GZipCompress.exe <in_dir compressed_file> | <compressed_file out_dir>";
        private const string IncorrectArguments = "The first argument does not denote an existing folder or DLL. Please check the correctness of the arguments";

        static int Main(string[] args)
        {

            if (args.Length < 2)
            {
                Console.WriteLine(Usage);
                return 1;
            }

            bool isCompress = false;
            string outDir;
            string archivePath;
            try 
            {
                // The directory check comes first, so a path that exists as a directory always
                // selects compression.
                if (Directory.Exists(args[0]))
                {
                    //in_dir compressed_file
                    outDir = args[0];
                    // In this mode outDir holds the directory to compress, not an output location.
                    archivePath = args[1];
                    isCompress = true;
                }
                else if (File.Exists(args[0]))
                {
                    //compressed_file out_dir
                    archivePath = args[0];
                    outDir = args[1];
                }
                else
                {
                    Console.Error.WriteLine(IncorrectArguments);
                    return 1;
                }

                var version = typeof (Program).Assembly.GetName().Version.ToString();
                var build = version;
                // Both extra arguments are needed: "in out 1.2 100" sets version "1.2" and build
                // "100", while a lone third argument is ignored.
                if (args.Length >= 4)
                {
                    version = args[2];
                    build = args[3];
                }

                if (isCompress)
                {
                    // An archive "out\chromium.gz" gets its metadata at "out\chromium.xml".
                    var metadataPath = Path.ChangeExtension(archivePath, ".xml");
                    Console.WriteLine("Metadata file: " + metadataPath);

                    // With input "C:\bin\chromium" and metadata "chromium.xml" this yields
                    // "C:\bin\chromium", and then "C:\bin\chromium.7z.xml" below. A trailing
                    // separator on the input would instead place the file inside that directory.
                    var additionalInfoPath = Path.Combine(Path.GetDirectoryName(outDir),
                        Path.GetFileNameWithoutExtension(metadataPath));
                    additionalInfoPath = Path.ChangeExtension(additionalInfoPath, ".7z.xml");
                    Console.WriteLine("Additional info: " + additionalInfoPath);

                    Metadata additionalMetadata = null;

                    if (File.Exists(additionalInfoPath))
                    {
                        Console.WriteLine("7zip metadata found. Fetching additional info...");

                        using (Stream additionalInfoStream = File.OpenRead(additionalInfoPath))
                        {
                            additionalMetadata = MetadataSerializer.Deserialize(additionalInfoStream);
                        }

                        Console.WriteLine("Done.");
                    }

                    // The callback prints each relative path as it is compressed.
                    var metadata = CompressionAlgorithm.CompressDirectory(outDir, archivePath, fileName => Console.WriteLine("Compressing {0}...", fileName), additionalMetadata);

                    // Set after compression, replacing whatever the reused entries' source
                    // carried.
                    metadata.Version = version;
                    metadata.Build = build;

                    using (FileStream metadataFile = File.Open(metadataPath, FileMode.Create, FileAccess.Write))
                    {
                        var stream = MetadataSerializer.Serialize(metadata);
                        stream.CopyTo(metadataFile);
                    }

                    return 0;
                }

                // The assembly is loaded only to read its embedded resources.
                var assembly = Assembly.UnsafeLoadFrom(archivePath);
                // Takes the first resource whose name ends in ".xml". If none exists, the stream
                // lookup below fails and the handler returns 1.
                var metadataResource = assembly.GetManifestResourceNames().FirstOrDefault(str => str.EndsWith(".xml"));

                Console.WriteLine("Metadata file: " + metadataResource);

                Metadata meta;
                using (Stream metadataStream = assembly.GetManifestResourceStream(metadataResource))
                {
                    meta = MetadataSerializer.Deserialize(metadataStream);
                }

                var fileName = assembly.GetManifestResourceNames().FirstOrDefault(str => str.EndsWith(".gz"));

                using (Stream archiveStream = assembly.GetManifestResourceStream(fileName))
                {
                    // No delegate is passed, so the default one is used: it only prints messages
                    // and does not create symlinks or set permissions.
                    DecompressionAlgorithm.DecompressToDirectory(archiveStream, outDir, meta);
                }
            }
            catch(Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }

            return 0;
        }
    }
}
