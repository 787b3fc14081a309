/*
 * Packs a directory tree into one GZip stream of length-prefixed records, unpacks it back into
 * files, and lists a metadata file of names and sizes. Each record holds an Int32 count of UTF-16
 * chars, the path chars, an Int32 byte length and the file bytes, all converted with BitConverter
 * on both sides. CompressDirectory first writes !metadata.txt into the input directory, then
 * appends every file found under it. DecompressToDirectory reads records until the stream ends,
 * while GetChromiumBinariesListFromMetaDataFile treats the first record as the metadata text. Both
 * metadata methods replace the static chromiumFilesList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace GZipCompress
{
    public class Algorithm
    {
        public class ChromiumFile
        {
            public ChromiumFile(String fileName, int fileSize)
            {
                FileName = fileName;
                FileSize = fileSize;
            }

            /// <summary>
            /// Название файла
            /// </summary>
            public string FileName { get; private set; } 

            /// <summary>
            /// Размер файла
            /// </summary>
            public int FileSize { get; private set; }
        }              


        /// <summary>
        /// Called with each relative path just before that file is packed or unpacked; callers may
        /// pass null to skip reporting.
        /// </summary>
        public delegate void ProgressDelegate(string sMessage);

        const string MetadataFileName = "!metadata.txt";
        const string EndOfMetadataFile = "###";

        /// <summary>
        /// Replaced by a new list in both metadata methods; only
        /// GetChromiumBinariesListFromMetaDataFile fills it, and it returns that same instance.
        /// </summary>
        static List<ChromiumFile> chromiumFilesList;

        public static void CompressFile(string sDir, string sRelativePath, GZipStream zipStream)
        {
            //Compress file name
            char[] chars = sRelativePath.ToCharArray();
            // The prefix counts chars, not bytes, so a 10-char path is followed by 20 bytes of
            // name before the content length.
            zipStream.Write(BitConverter.GetBytes(chars.Length), 0, sizeof(int));
            foreach (char c in chars)
                zipStream.Write(BitConverter.GetBytes(c), 0, sizeof(char));

            //Compress file content
            byte[] bytes = File.ReadAllBytes(Path.Combine(sDir, sRelativePath));
            zipStream.Write(BitConverter.GetBytes(bytes.Length), 0, sizeof(int));
            zipStream.Write(bytes, 0, bytes.Length);
        }

        public static void DecompressAllFiles(string directory, GZipStream zipStream, ProgressDelegate progress)
        {
            // Stops once DecompressFile finds no further record; a truncated record throws
            // instead.
            while (DecompressFile(directory, zipStream, progress))
            {
            }            
        }

        public static bool DecompressFile(string sDir, GZipStream zipStream, ProgressDelegate progress)
        {
            //Decompress file name
            byte[] bytes = new byte[sizeof(Int32)];
            int Readed = zipStream.Read(bytes, 0, sizeof(Int32));
            // Nothing read here is taken as end of archive; a short read is filled up like the
            // other reads.
            if (Readed == 0)
                return false;
            // Passing Readed as the offset keeps bytes already read, so if 3 of 4 arrived only the
            // last byte is requested.
            ReadFully(zipStream, bytes, sizeof(Int32), Readed);

            var iNameLength = BitConverter.ToInt32(bytes, 0);

            bytes = new byte[sizeof(Char)];
            StringBuilder SB = new StringBuilder();
            for (var i = 0; i < iNameLength; i++)
            {
                // Reads until both bytes of the char are filled.
                ReadFully(zipStream, bytes, sizeof(char));
                var c = BitConverter.ToChar(bytes, 0);
                SB.Append(c);
            }
            var sFileName = SB.ToString();

            if (progress != null)
                progress(sFileName);

            //Decompress file content
            bytes = new byte[sizeof(Int32)];
            ReadFully(zipStream, bytes, sizeof(Int32));
            var iFileLen = BitConverter.ToInt32(bytes, 0);

            bytes = new byte[iFileLen];
            // Reads repeatedly until all iFileLen bytes are filled.
            ReadFully(zipStream, bytes, bytes.Length);

            string sFilePath = Path.Combine(sDir, sFileName);
            // Rejects names such as ..\x.dll that resolve outside sDir, before any directory or
            // file is created.
            if (!IsInsideDirectory(sDir, sFilePath))
                throw new InvalidDataException("Archive entry '" + sFileName + "' points outside of the target directory.");
            var sFilePathDir = Path.GetDirectoryName(sFilePath);
            // GetDirectoryName gives null for a root path, and the null check keeps
            // CreateDirectory from receiving it.
            if (!Directory.Exists(sFilePathDir) && sFilePathDir != null)
                Directory.CreateDirectory(sFilePathDir);

            using (var outFile = new FileStream(sFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                outFile.Write(bytes, 0, iFileLen);

            
            return true;
        }

        /// <summary>
        /// Fills buffer from offset up to count; a Read returning zero means the stream ended
        /// mid-record and throws EndOfStreamException, so a cut-off archive fails rather than
        /// producing a short file.
        /// </summary>
        private static void ReadFully(Stream stream, byte[] buffer, int count, int offset = 0)
        {
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                    throw new EndOfStreamException();
                offset += read;
            }
        }

        private static bool IsInsideDirectory(string sBaseDir, string sPath)
        {
            // A null or empty base means the current directory; the appended separator stops a
            // sibling like C:\outer from matching base C:\out, and the comparison ignores case.
            string sFullBase = Path.GetFullPath(string.IsNullOrEmpty(sBaseDir) ? "." : sBaseDir);
            if (!sFullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                sFullBase += Path.DirectorySeparatorChar;
            string sFullPath = Path.GetFullPath(sPath);
            return sFullPath.StartsWith(sFullBase, StringComparison.OrdinalIgnoreCase);
        }

        public static void CompressDirectory(string sInDir, string sOutFile, ProgressDelegate progress)
        {
            // Create metadata file and fill in it
            var getMetadataFileResult = GetMetaDataOfChromiumBinaries(sInDir);

            // Packing happens only after the metadata file was written, so that file is among
            // those listed below.
            if (getMetadataFileResult)
            {
                string[] sFiles = Directory.GetFiles(sInDir, "*.*", SearchOption.AllDirectories);
                // Strips the base and one separator: for C:\in (length 5) DirLen is 6, and
                // C:\in\a.dll becomes a.dll; C:\in\ also gives 6.
                int DirLen = sInDir[sInDir.Length - 1] == Path.DirectorySeparatorChar ? sInDir.Length : sInDir.Length + 1;

                using (FileStream outFile = new FileStream(sOutFile, FileMode.Create, FileAccess.Write, FileShare.None))
                using (GZipStream zipStream = new GZipStream(outFile, CompressionMode.Compress))
                    foreach (string sFilePath in sFiles)
                    {
                        string sRelativePath = sFilePath.Substring(DirLen);
                        if (progress != null)
                            progress(sRelativePath);

                        CompressFile(sInDir, sRelativePath, zipStream);
                    }
            }            
        }

        /// <summary>
        /// Opens the archive without sharing and closes it once every entry is written.
        /// </summary>
        public static void DecompressToDirectory(string sCompressedFile, string sDir, ProgressDelegate progress)
        {            
            using (FileStream inFile = new FileStream(sCompressedFile, FileMode.Open, FileAccess.Read, FileShare.None))
                DecompressToDirectory(inFile, sDir, progress);
        }

        public static void DecompressToDirectory(Stream inFile, string sDir, ProgressDelegate progress)
        {
            // leaveOpen is true, so the caller's stream stays open after the GZip reader is
            // disposed.
            using (GZipStream zipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
                DecompressAllFiles(sDir, zipStream, progress);
        }        

        public static List<ChromiumFile> GetChromiumBinariesListFromMetaDataFile(GZipStream zipStream)
        {
            List<string> metaDataFilesList = new List<string>();
            byte[] bytes = new byte[sizeof(Int32)];
            ReadFully(zipStream, bytes, sizeof(Int32));

            var iNameLength = BitConverter.ToInt32(bytes, 0);

            // Only the count matters here; each name char is read as two bytes and dropped.
            for (var i = 0; i < iNameLength; i++)
            {
                ReadFully(zipStream, bytes, sizeof(char));
            }


            //Decompress file content
            bytes = new byte[sizeof(Int32)];
            // The content length is read and ignored; the text is consumed line by line up to the
            // marker instead.
            ReadFully(zipStream, bytes, sizeof(Int32));

            // The reader is not disposed, so the GZip stream stays with the caller.
            StreamReader sr = new StreamReader(zipStream);

            while (true)
            {
                var sOneLineRead = sr.ReadLine();
                // If the ### marker is missing, reading stops at end of stream.
                if (sOneLineRead == null || sOneLineRead.Equals(EndOfMetadataFile))
                    break;
                metaDataFilesList.Add(sOneLineRead);
            }

            chromiumFilesList = new List<ChromiumFile>();

            foreach (var op in metaDataFilesList)
            {
                // Each line has the form name§size, so a.dll§1024 becomes FileName a.dll and
                // FileSize 1024.
                var fileName = op.Split('§')[0];
                var file = new ChromiumFile(fileName, Convert.ToInt32(op.Split('§')[1]));
                chromiumFilesList.Add(file);
            }

            return chromiumFilesList;
        }

        /// <summary>
        /// Writes one name§size line per file in sInDir and its locales subdirectory, then the ###
        /// marker, into !metadata.txt; returns whether that file exists afterwards.
        /// </summary>
        static bool GetMetaDataOfChromiumBinaries(string sInDir)
        {
            // Получаем имя файла для записи метаданных параметров 
            string strOutputFilePath = sInDir + '\\' + MetadataFileName;

            // Получаем листинг нужных системных бинарных файлов
            var di = new DirectoryInfo(sInDir);

            // Одна из директорий с файлами .pak
            var directoryLocales = di.GetDirectories().FirstOrDefault(d => d.Name == "locales");

            // Проверка на существование файла
            if (File.Exists(strOutputFilePath))
                File.Delete(strOutputFilePath);

            // The old metadata file was deleted above, so it is not listed in itself; only
            // top-level files and those directly in locales are included, not deeper ones.
            var files = di.GetFiles().ToList();
            if (directoryLocales != null && directoryLocales.Exists)
                files.AddRange(directoryLocales.GetFiles());

            // Reset to an empty list, which this method does not fill.
            chromiumFilesList = new List<ChromiumFile>();

            // Запись в файл метаданных параметров
            foreach (var file in files)
                File.AppendAllText(strOutputFilePath, file.Name + '§' + (int)file.Length + '\n');

            // This marker is the line the reader stops at.
            File.AppendAllText(strOutputFilePath, EndOfMetadataFile + '\n');

            if (File.Exists(strOutputFilePath))
                return true;

            return false;
        }
    }
}
