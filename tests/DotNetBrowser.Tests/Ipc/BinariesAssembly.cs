/*
 * Builds a binaries assembly of the kind the extractor reads. The engine folder is copied and a
 * symbolic link is added to the copy. The copy is compressed into an archive with its metadata,
 * and both are written as manifest resources of a library with no types. Folder triggers the build
 * through a Lazy on first read, and every later read returns the same folder. Create produces the
 * archive and the XML metadata, and Write turns them into a PE file named after
 * ChromiumBinaries.AssemblyName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using DotNetBrowser.Chromium.Generated;
using DotNetBrowser.Internals.Binaries;
using DotNetBrowser.Internals.Binaries.Compression;
using DotNetBrowser.Internals.Ipc.Chromium;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// A binaries assembly for this platform made with the GZipCompress classes from the stand-in
    /// engine's folder, plus a symbolic link to its executable. Made once: an assembly name loads once.
    /// </summary>
    internal static class BinariesAssembly
    {
        /// <summary>
        /// Relative path of the link inside the extracted folder; ExtractionTests checks its target
        /// after extraction.
        /// </summary>
        public const string Link = "chromium-link";

        /// <summary>
        /// Lazy with a factory uses thread-safe execution, so Create runs at most once even if
        /// tests read Folder in parallel.
        /// </summary>
        private static readonly Lazy<string> SearchPath = new Lazy<string>(Create);

        /// <summary>
        /// The folder that holds the assembly.
        /// </summary>
        public static string Folder => SearchPath.Value;

        private static string Create()
        {
            string work = StandIn.TemporaryDirectory();
            string input = Path.Combine(work, "chromium");
            // Files are copied with their relative paths, including subfolders, so the link and
            // the compression work on a copy.
            foreach (string file in Directory.GetFiles(StandIn.ChromiumDirectory, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(input, Path.GetRelativePath(StandIn.ChromiumDirectory, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }

            // The link target is relative, so it resolves inside whatever folder the files are
            // extracted to.
            File.CreateSymbolicLink(Path.Combine(input, Link), "chromium");
            // The link is described separately as a ChromiumFile marked IsSymlink with its target,
            // and passed to the compression as extra metadata.
            var links = new Metadata();
            links.Files.Add(new ChromiumFile {RelativePath = Link, IsSymlink = true, SymlinkPath = "chromium"});
            string archive = Path.Combine(work, "chromium.gz");
            Metadata metadata = CompressionAlgorithm.CompressDirectory(input, archive, null, links);
            metadata.Build = ChromiumVersion.Build;
            metadata.Version = ChromiumVersion.Build;
            var xml = new MemoryStream();
            // The serialized metadata is copied into memory so it can be stored as a resource next
            // to the archive bytes.
            MetadataSerializer.Serialize(metadata).CopyTo(xml);

            string folder = Path.Combine(work, "search");
            Directory.CreateDirectory(folder);
            Write(Path.Combine(folder, ChromiumBinaries.AssemblyName + ".dll"), ChromiumBinaries.AssemblyName,
                  new Dictionary<string, byte[]>
                  {
                      {"chromium.xml", xml.ToArray()},
                      {"chromium.gz", File.ReadAllBytes(archive)}
                  });
            // Only the search folder is kept; the archive bytes were already read into the
            // resource dictionary.
            Directory.Delete(input, true);
            File.Delete(archive);
            return folder;
        }

        private static void Write(string path, string name, Dictionary<string, byte[]> resources)
        {
            // The assembly has one empty module and no types; it exists only to carry the
            // resources.
            var builder = new PersistedAssemblyBuilder(new AssemblyName(name), typeof(object).Assembly);
            builder.DefineDynamicModule(name);
            MetadataBuilder metadata = builder.GenerateMetadata(out BlobBuilder il, out BlobBuilder fieldData);
            var data = new BlobBuilder();
            foreach (KeyValuePair<string, byte[]> resource in resources)
            {
                // Each resource's offset is the length of data so far, where its record begins. A
                // record is a 4-byte length, then the bytes, padded to 8. A first resource of 10
                // bytes sits at offset 0, takes 14 bytes padded to 16, so the next one starts at
                // offset 16.
                metadata.AddManifestResource(ManifestResourceAttributes.Public, metadata.GetOrAddString(resource.Key),
                                             default, (uint) data.Count);
                data.WriteInt32(resource.Value.Length);
                data.WriteBytes(resource.Value);
                data.Align(8);
            }

            // The data blob becomes the managed resources section of the library.
            var pe = new ManagedPEBuilder(PEHeaderBuilder.CreateLibraryHeader(), new MetadataRootBuilder(metadata),
                                          il, fieldData, data);
            var image = new BlobBuilder();
            pe.Serialize(image);
            using FileStream file = File.Create(path);
            image.WriteContentTo(file);
        }
    }
}
