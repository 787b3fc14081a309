/*
 * Runs the built GZipCompress tool as a separate dotnet process and checks both of its directions
 * against temporary folders under a unique root, which Dispose deletes. In the packing direction,
 * a folder becomes a gzip archive plus an XML manifest that records the version, the build, and
 * each file's path, length, SHA-256 hash and Unix mode. In the unpacking direction, a DLL that
 * embeds the manifest and the archive as resources is expanded into a folder. The round-trip test
 * compares every unpacked file with its source byte for byte. Other tests cover the default
 * version and build and the two argument errors.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using DotNetBrowser.Internals.Binaries;
using Metadata = DotNetBrowser.Internals.Binaries.Metadata;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Xunit;

namespace GZipCompress.Tests
{
    public class GZipCompressTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void PacksAFolderAndUnpacksItFromAResourceAssembly()
        {
            var input = CreateFolder();
            // The optional side manifest beside the input folder supplies the Unix mode of a.txt.
            var side = new Metadata();
            // 493 is octal 755, which is the permission string the unpack output is later expected
            // to contain.
            side.Files.Add(new ChromiumFile { RelativePath = "a.txt", Length = 5, UnixAttributes = 493 });
            using (var sideFile = File.Create(Path.Combine(root, "bin.7z.xml")))
            {
                MetadataSerializer.Serialize(side).CopyTo(sideFile);
            }

            var archive = Path.Combine(root, "out", "bin.gz");
            Directory.CreateDirectory(Path.GetDirectoryName(archive));
            // The arguments are the input folder, the archive path, the version and the build.
            var pack = Run(input, archive, "2.0", "158.0.1");
            Assert.Equal(0, pack.ExitCode);
            Assert.Contains("7zip metadata found.", pack.Output);

            // The manifest is written beside the archive under the same name with an .xml
            // extension, here bin.xml.
            var xml = Path.ChangeExtension(archive, ".xml");
            Metadata metadata;
            using (var stream = File.OpenRead(xml))
            {
                metadata = MetadataSerializer.Deserialize(stream);
            }

            Assert.Equal(("2.0", "158.0.1"), (metadata.Version, metadata.Build));
            // Paths are compared after sorting, with forward slashes even for the file in the
            // subfolder.
            Assert.Equal(new[] { "a.txt", "big.bin", "sub/c.txt" }, metadata.Files.Select(f => f.RelativePath).OrderBy(p => p));
            foreach (var file in metadata.Files)
            {
                var path = Path.Combine(input, file.RelativePath);
                Assert.Equal((ulong) new FileInfo(path).Length, file.Length);
                // Hashes are stored as the hex text that Convert.ToHexString gives, in uppercase.
                Assert.Equal(Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(path))), file.Hash);
            }

            Assert.Equal(493, metadata.Files.Single(f => f.RelativePath == "a.txt").UnixAttributes);

            var output = Path.Combine(root, "unpacked");
            // Unpacking takes the resource DLL instead of a folder as its first argument, along
            // with the target folder.
            var unpack = Run(CreateResourceAssembly(xml, archive), output);
            Assert.Equal(0, unpack.ExitCode);
            Assert.Contains("Update permissions to 755 for", unpack.Output);
            foreach (var file in metadata.Files)
            {
                Assert.Equal(File.ReadAllBytes(Path.Combine(input, file.RelativePath)),
                             File.ReadAllBytes(Path.Combine(output, file.RelativePath)));
            }
        }

        [Fact]
        public void TakesVersionAndBuildOnlyWhenBothAreGiven()
        {
            var archive = Path.Combine(root, "bin.gz");
            Assert.Equal(0, Run(CreateFolder(), archive, "2.0").ExitCode);

            using (var stream = File.OpenRead(Path.ChangeExtension(archive, ".xml")))
            {
                var metadata = MetadataSerializer.Deserialize(stream);
                Assert.Equal(("1.0.0.0", "1.0.0.0"), (metadata.Version, metadata.Build));
            }
        }

        [Fact]
        public void RejectsTooFewArgumentsAndAFirstArgumentThatDoesNotExist()
        {
            // With only one argument, the tool exits with 1 and prints usage on standard output. A
            // first argument that does not exist goes to standard error instead.
            var usage = Run("only-one");
            Assert.Equal(1, usage.ExitCode);
            Assert.StartsWith("Usage: GZipCompress.exe <in_dir compressed_file> | <compressed_file out_dir>", usage.Output);

            var missing = Run(Path.Combine(root, "missing"), Path.Combine(root, "bin.gz"));
            Assert.Equal(1, missing.ExitCode);
            Assert.StartsWith("The first argument does not denote an existing folder or DLL.", missing.Error);
        }

        private string CreateFolder()
        {
            var input = Path.Combine(root, "in");
            Directory.CreateDirectory(Path.Combine(input, "sub"));
            File.WriteAllText(Path.Combine(input, "a.txt"), "hello");
            // 3 << 20 is 3,145,728 random bytes, next to two small text files, one of them in a
            // subfolder.
            File.WriteAllBytes(Path.Combine(input, "big.bin"), RandomNumberGenerator.GetBytes(3 << 20));
            File.WriteAllText(Path.Combine(input, "sub", "c.txt"), "in a subfolder");
            return input;
        }

        private string CreateResourceAssembly(string xml, string archive)
        {
            // A binaries assembly holds nothing but the manifest and the archive as resources.
            var path = Path.Combine(root, "DotNetBrowser.Chromium.Test.dll");
            // The compiled library has no source code. The manifest and the archive are embedded
            // as public resources named after their file names, so bin.xml and bin.gz.
            var result = CSharpCompilation.Create("DotNetBrowser.Chromium.Test",
                    references: new[] { MetadataReference.CreateFromFile(typeof(object).Assembly.Location) },
                    options: new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary))
                .Emit(path, manifestResources: new[]
                {
                    new ResourceDescription(Path.GetFileName(xml), () => File.OpenRead(xml), true),
                    new ResourceDescription(Path.GetFileName(archive), () => File.OpenRead(archive), true)
                });
            Assert.True(result.Success);
            return path;
        }

        private static (int ExitCode, string Output, string Error) Run(params string[] args)
        {
            // The tool's DLL is expected to sit in the test output folder.
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "GZipCompress.dll"));
            foreach (var arg in args)
            {
                start.ArgumentList.Add(arg);
            }

            using (var process = Process.Start(start))
            {
                // Standard error is read asynchronously while standard output is read to the end.
                // This stops the child from blocking on one full pipe while the parent waits on
                // the other.
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output, error.Result);
            }
        }
    }
}
