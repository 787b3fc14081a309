// Stand-in for the engine process (see Program.cs): its log lines.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Writes log lines to stderr in the engine's format, which the library's process logger reads:
    /// <c>[pid:tid:MMDD/HHMMSS.mmm:LEVEL:file(line)] text</c>.
    /// </summary>
    internal static class Log
    {
        private static readonly int ProcessId = Environment.ProcessId;
        private static TextWriter logFile;

        /// <summary>
        /// Writes each line to the file of the --log-file switch as well.
        /// </summary>
        public static void WriteTo(string path)
        {
            logFile = TextWriter.Synchronized(new StreamWriter(path, true) { AutoFlush = true });
        }

        public static void Info(string text, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            Write("INFO", text, file, line);
        }

        public static void Warning(string text, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            Write("WARNING", text, file, line);
        }

        public static void Error(string text, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            Write("ERROR", text, file, line);
        }

        private static void Write(string level, string text, string file, int line)
        {
            string entry = string.Format("[{0}:{1}:{2:MMdd/HHmmss.fff}:{3}:{4}({5})] {6}", ProcessId,
                Environment.CurrentManagedThreadId, DateTime.Now, level, Path.GetFileName(file), line, text);
            Console.Error.WriteLine(entry);
            logFile?.WriteLine(entry);
        }
    }
}
