/*
 * Forwards a Chromium process's redirected stdout and stderr lines to the Chromium process logger.
 * Stdout lines are logged at Info only when the log level is All. Each stderr line has its
 * severity read from the bracketed prefix and is mapped to a log level. Lines with an unrecognised
 * or missing severity are logged as severe. Disposing detaches the handlers; the finalizer path
 * leaves them attached.
 */
using System;
using System.Diagnostics;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal class ChromiumProcessLogger : IDisposable
    {
        private const string Info = "INFO";
        private const string Error = "ERROR";
        private const string Verbose = "VERBOSE1";
        private const string Warning = "WARNING";

        private static readonly Logger Log = LoggerProvider.GetChromiumProcessLogger();

        private Process process;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void StartLogging(Process process)
        {
            this.process = process;
            // Handlers are attached before asynchronous reading begins so the first lines are not
            // lost. BeginOutputReadLine and BeginErrorReadLine require the process to have been
            // started with output and error redirection.
            process.OutputDataReceived += OutputDataReceived;
            process.ErrorDataReceived += ErrorDataReceived;
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        protected void Dispose(bool disposing)
        {
            // A second Dispose, or one issued before StartLogging, finds no process and does
            // nothing.
            if (!disposing || process == null)
            {
                return;
            }

            process.OutputDataReceived -= OutputDataReceived;
            process.ErrorDataReceived -= ErrorDataReceived;
            process = null;
        }

        private void ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Info and verbose lines are dropped unless the level is All, while warnings and
            // errors are always logged.
            bool logAll = Log.Level == SourceLevels.All;
            string data = e.Data;

            try
            {
                string msgLevel = GetMessageLevel(data);
                // Upper-casing makes the match against the level constants case-insensitive.
                switch (msgLevel.ToUpper())
                {
                    case Info:
                        if (!logAll)
                        {
                            break;
                        }

                        Log.Info(data);
                        break;

                    case Verbose:
                        if (!logAll)
                        {
                            break;
                        }

                        Log.Verbose(data);
                        break;

                    case Warning:
                        Log.Warning(data);
                        break;

                    case Error:
                        Log.Severe(data, null);
                        break;

                    // Empty or null lines, lines without a prefix and lines with unknown
                    // severities all end up here.
                    default:
                        Log.Severe(data, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Severe("Failed to log process output: " + data, ex);
            }
        }

        private static string GetMessageLevel(string msg)
        {
            string messageLevel;

            try
            {
                // For example, "[10:20:30:WARNING:x.cc(5)] text" loses its leading bracket and
                // keeps the part before the closing bracket, "10:20:30:WARNING:x.cc(5)".
                string logsWithPrefixRemoved =
                    string.IsNullOrWhiteSpace(msg) ? string.Empty : msg.Remove(0, 1).Split(']')[0];

                if (!string.IsNullOrWhiteSpace(logsWithPrefixRemoved) && logsWithPrefixRemoved.Contains(":"))
                {
                    string[] results = logsWithPrefixRemoved.Split(':');
                    // In that example the colon split gives five fields, and the fourth,
                    // "WARNING", is the level. Fewer than four fields yields an empty level.
                    messageLevel = results.Length >= 4 ? results[3] : string.Empty;
                }
                else
                {
                    messageLevel = string.Empty;
                }
            }
            catch (Exception)
            {
                // A parsing failure is treated as an error-level line.
                messageLevel = Error;
            }

            return messageLevel;
        }

        private void OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (Log.Level != SourceLevels.All)
            {
                return;
            }

            Log.Info(e.Data);
        }

        ~ChromiumProcessLogger()
        {
            Dispose(false);
        }
    }
}
