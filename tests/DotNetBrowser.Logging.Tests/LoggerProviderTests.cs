/*
 * Checks the process-wide LoggerProvider end to end. The first test turns on console and file
 * output at Information level, logs once through each of the four loggers and disposes the
 * provider. It then checks that both outputs hold the same four lines. The second test points all
 * four loggers at one file, floods it from parallel tasks and checks that every line arrives
 * whole. Both tests read output through WaitForLines, because writing happens on background
 * threads after Dispose. Parse reduces each line to its level, logger name and message, then sorts
 * the results.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace DotNetBrowser.Logging.Tests
{
    // LoggerProvider.Instance and the console are process-wide, so these tests run one at a time.
    public class LoggerProviderTests
    {
        /// <summary>
        /// Group 1 is the level and group 2 is the logger name. Group 3 is the message up to the
        /// last space-led bracketed segment, and group 4 is whatever follows that segment. Parse
        /// joins groups 3 and 4 and drops the segment itself.
        /// </summary>
        private static readonly Regex Line =
            new Regex(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d\.\d{7}[+-]\d\d:\d\d +(\w+) +(\w+) - (.*) \[[^\]]*\](.*)$");

        [Fact]
        public void WritesTheFourLoggersToConsoleAndFileAtTheSetLevel()
        {
            // The GUID directory and its "log" subdirectory do not exist yet, so the file can only
            // appear if the provider creates them.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "log", "out.log");
            var console = new StringWriter();
            var oldOut = Console.Out;
            // Logger threads write to the StringWriter concurrently, and StringWriter is not
            // thread-safe, so it is wrapped.
            Console.SetOut(TextWriter.Synchronized(console));
            try
            {
                var provider = LoggerProvider.Instance;
                provider.Level = SourceLevels.Information;
                provider.OutputFile = file;
                provider.ConsoleLoggingEnabled = true;
                provider.FileLoggingEnabled = true;

                LoggerProvider.GetBrowserLogger().Info("browser {0}", 1);
                // Verbose is below the Information level, so this line must not appear in either
                // output.
                LoggerProvider.GetBrowserLogger().Verbose("dropped below the level");
                LoggerProvider.GetChromiumProcessLogger().Warning("process");
                // Severe is expected to be printed as "Error", with the exception type and message
                // after a comma.
                LoggerProvider.GetLicenseLogger().Severe("license", new InvalidOperationException("boom"));
                // The {0:D4} format pads 7 to "0007", and "rpc.Navigation" is expected to show as
                // "Navigation.LoadUrl".
                LoggerProvider.GetIpcLogger().LogRpcMessage("[Command {0:D4} SEND]", 7, "rpc.Navigation", "LoadUrl", "payload");
                // This call is expected to leave no line at all; only four lines are expected.
                LoggerProvider.GetIpcLogger().LogRpcMessage("[Command {0:D4} SEND]", 8, "rpc.Input", "ForwardMouseMove", "dropped");
                // Dispose comes before reading so that the provider stops and flushes. The lines
                // may still arrive later, which is why WaitForLines polls.
                provider.Dispose();

                // The array is already in ordinal order ("Error" < "Information" < "Warning"),
                // matching the OrderBy in Parse.
                var expected = new[]
                {
                    "Error License license, System.InvalidOperationException: boom",
                    "Information Browser browser 1",
                    "Information IPC [Command 0007 SEND] Navigation.LoadUrl [payload]",
                    "Warning Process process"
                };
                Assert.Equal(expected, Parse(WaitForLines(() => console.ToString(), 4)));
                // The file may not exist yet on early polls, so an empty string stands in until it
                // does.
                Assert.Equal(expected, Parse(WaitForLines(() => File.Exists(file) ? File.ReadAllText(file) : "", 4)));
            }
            finally
            {
                // Console.Out is process-wide, so it is restored even when an assertion fails.
                Console.SetOut(oldOut);
            }
        }

        [Fact]
        public void KeepsEveryLineWhenAllLoggersWriteToOneFile()
        {
            // Four loggers each write 2000 lines, so the file must end with 8000 lines.
            const int count = 2000;
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            var provider = LoggerProvider.Instance;
            provider.Level = SourceLevels.Information;
            provider.OutputFile = file;
            provider.FileLoggingEnabled = true;

            var loggers = new[]
            {
                LoggerProvider.GetBrowserLogger(), LoggerProvider.GetChromiumProcessLogger(),
                LoggerProvider.GetLicenseLogger(), LoggerProvider.GetIpcLogger()
            };
            // Each logger runs on its own parallel task, so the four loggers hit the same file at
            // the same time.
            Parallel.ForEach(loggers, logger =>
            {
                for (var i = 0; i < count; i++)
                {
                    logger.Info("line {0}", i);
                }
            });
            provider.Dispose();

            var lines = WaitForLines(() => File.ReadAllText(file), loggers.Length * count);
            Assert.Equal(loggers.Length * count, lines.Length);
            // A line that matches the whole pattern was not interleaved with another line.
            Assert.All(lines, l => Assert.Matches(Line, l));
        }

        private static string[] Parse(string[] lines)
        {
            // Each logger has its own writer thread, so lines of different loggers may come in any order.
            return lines.Select(l => Line.Match(l))
                        .Select(m => $"{m.Groups[1]} {m.Groups[2]} {m.Groups[3]}{m.Groups[4]}")
                        .OrderBy(l => l, StringComparer.Ordinal)
                        .ToArray();
        }

        /// <summary>
        /// Polls at most 100 times, 100 ms apart, which is about 10 s. It stops as soon as count
        /// lines are read. A short result is returned as is, so the caller's assertion shows the
        /// shortfall. RemoveEmptyEntries drops the empty piece after the final newline.
        /// </summary>
        private static string[] WaitForLines(Func<string> read, int count)
        {
            // Each logger writes on its own background thread, so the output arrives after Dispose returns.
            string[] lines = new string[0];
            for (var i = 0; i < 100 && lines.Length < count; i++)
            {
                Thread.Sleep(100);
                lines = read().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }

            return lines;
        }
    }
}
