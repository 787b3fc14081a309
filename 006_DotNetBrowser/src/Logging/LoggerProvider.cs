/*
 * Holds one process-wide set of four loggers (browser, Chromium process, license and IPC) and
 * routes their output to shared console and file trace listeners. Callers reach the set through
 * Instance, which creates it lazily under a lock and recreates it after disposal. The internal Get
 * methods hand these loggers to the rest of the library. Level and the two enable flags apply each
 * setting to all four loggers, so the loggers never end up with different configurations.
 */
using System;
using System.Diagnostics;

namespace DotNetBrowser.Logging
{
    /// <summary>
    ///     Provides global loggers that collect logs from all instances of .NET Browser.
    /// </summary>
    public class LoggerProvider : IDisposable
    {
        /// <summary>
        /// Lock object for the second check in Instance; being static, it serializes creation
        /// across every caller.
        /// </summary>
        private static readonly object Guard = new object();
        /// <summary>
        /// Marked volatile so that the unlocked first read in Instance sees a fully published
        /// reference written by another thread.
        /// </summary>
        private static volatile LoggerProvider instance;
        /// <summary>
        /// The four loggers are created once per provider and disposed together in Dispose; each
        /// setter below must touch all four to keep them consistent.
        /// </summary>
        private readonly Logger browserLogger;
        private readonly RpcLogger ipcLogger;
        private readonly Logger licenseLogger;
        private readonly Logger processLogger;
        /// <summary>
        /// Created lazily on first enable, then disposed and nulled on disable, so turning console
        /// logging off and on again yields a new listener.
        /// </summary>
        private ConsoleTraceListener consoleListener;
        private bool consoleLoggingEnabled;
        private bool disposed;
        /// <summary>
        /// Unlike the console listener, this is created in the constructor and kept for the
        /// provider's lifetime, so OutputFile can be set before file logging is enabled.
        /// </summary>
        private FileTraceListener fileListener;
        private bool fileLoggingEnabled;
        private SourceLevels loggingLevel;

        /// <summary>
        ///     Gets or sets a log output file that will contain information about Chromium startup.
        /// </summary>
        public string ChromiumLogFile { get; set; }

        /// <summary>
        ///     Gets or sets logging to console.
        /// </summary>
        public bool ConsoleLoggingEnabled
        {
            get { return consoleLoggingEnabled; }
            set
            {
                if (value)
                {
                    // Must run before the AddListener calls, because on the first enable
                    // consoleListener is still null.
                    InitConsoleListener();
                    ipcLogger.AddListener(consoleListener);
                    browserLogger.AddListener(consoleListener);
                    processLogger.AddListener(consoleListener);
                    licenseLogger.AddListener(consoleListener);
                }
                else
                {
                    ipcLogger.RemoveListener(consoleListener);
                    browserLogger.RemoveListener(consoleListener);
                    processLogger.RemoveListener(consoleListener);
                    licenseLogger.RemoveListener(consoleListener);
                    // The listener is detached from every logger before it is disposed. The
                    // null-conditional covers disabling when console logging was never turned on.
                    consoleListener?.Dispose();
                    consoleListener = null;
                }

                consoleLoggingEnabled = value;
            }
        }

        /// <summary>
        ///     Gets or sets logging to file.
        /// </summary>
        public bool FileLoggingEnabled
        {
            get { return fileLoggingEnabled; }
            set
            {
                if (value)
                {
                    // The file listener is only attached or detached here and never disposed, so
                    // its OutputFile survives toggling.
                    ipcLogger.AddListener(fileListener);
                    browserLogger.AddListener(fileListener);
                    processLogger.AddListener(fileListener);
                    licenseLogger.AddListener(fileListener);
                }
                else
                {
                    ipcLogger.RemoveListener(fileListener);
                    browserLogger.RemoveListener(fileListener);
                    processLogger.RemoveListener(fileListener);
                    licenseLogger.RemoveListener(fileListener);
                }

                fileLoggingEnabled = value;
            }
        }

        /// <summary>
        ///     Gets an instance of <see cref="LoggerProvider" />.
        /// </summary>
        public static LoggerProvider Instance
        {
            get
            {
                // Double-checked locking: the unlocked test skips the lock once a live instance
                // exists. A disposed instance counts as missing, so the next access builds a fresh
                // provider with default settings: level Off and no console or file output.
                if (instance == null || instance.disposed)
                    lock (Guard)
                    {
                        // Repeated under the lock because another thread may have created the
                        // instance between the first test and acquiring Guard.
                        if (instance == null || instance.disposed)
                        {
                            instance = new LoggerProvider();
                        }
                    }

                return instance;
            }
        }

        /// <summary>
        ///     Gets or sets logging level.
        /// </summary>
        public SourceLevels Level
        {
            get { return loggingLevel; }
            set
            {
                // The value is stored and pushed to every logger; for example, setting
                // SourceLevels.Warning makes all four loggers use Warning. The listeners are left
                // unchanged because their filters pass every event type.
                loggingLevel = value;
                ipcLogger.Level = loggingLevel;
                browserLogger.Level = loggingLevel;
                processLogger.Level = loggingLevel;
                licenseLogger.Level = loggingLevel;
            }
        }

        /// <summary>
        ///     Gets or sets logging output file.
        /// </summary>
        public string OutputFile
        {
            // Delegates to the file listener, which exists from construction, so this works
            // whether or not file logging is enabled.
            get { return fileListener.OutputFile; }
            set { fileListener.OutputFile = value; }
        }

        private LoggerProvider()
        {
            // Logging starts Off and each logger is created with that level, so nothing is emitted
            // until Level is raised.
            loggingLevel = SourceLevels.Off;
            ipcLogger = new RpcLogger {Level = loggingLevel};
            browserLogger = new Logger("Browser") {Level = loggingLevel};
            processLogger = new Logger("Process") {Level = loggingLevel};
            licenseLogger = new Logger("License") {Level = loggingLevel};
            // Only the file listener is made here; the console listener waits for
            // ConsoleLoggingEnabled.
            InitFileListener();
        }

        /// <summary>
        ///     Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///     Releases the unmanaged resources used by the <see cref="LoggerProvider" />
        ///     and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        ///     <c>true</c> to release both managed and unmanaged resources;
        ///     <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path frees anything, so the finalizer's call with false does
            // nothing. The disposed flag turns repeated calls into no-ops and lets Instance
            // replace this provider.
            if (disposing)
            {
                if (!disposed)
                {
                    ipcLogger.Dispose();
                    browserLogger.Dispose();
                    processLogger.Dispose();
                    licenseLogger.Dispose();
                    fileListener?.Dispose();
                    consoleListener?.Dispose();
                    disposed = true;
                }
            }
        }

        /// <summary>
        /// Each accessor goes through Instance, so after disposal it returns a logger from a newly
        /// created provider rather than a disposed one.
        /// </summary>
        internal static Logger GetBrowserLogger()
        {
            return Instance.browserLogger;
        }

        internal static Logger GetChromiumProcessLogger()
        {
            return Instance.processLogger;
        }

        internal static RpcLogger GetIpcLogger()
        {
            return Instance.ipcLogger;
        }

        internal static Logger GetLicenseLogger()
        {
            return Instance.licenseLogger;
        }

        private void InitConsoleListener()
        {
            // Reuses an existing listener, so enabling console logging twice does not create a
            // second one.
            if (consoleListener == null)
            {
                // The All filter means the listener itself drops no event type.
                consoleListener = new ConsoleTraceListener {
                        Filter = new EventTypeFilter(SourceLevels.All),
                        Name = "console"
                };
            }
        }

        private void InitFileListener()
        {
            if (fileListener == null)
            {
                fileListener = new FileTraceListener {
                        Filter = new EventTypeFilter(SourceLevels.All),
                        Name = "file"
                };
            }
        }

        /// <summary>
        ///     Finalizes the <see cref="LoggerProvider" /> instance.
        /// </summary>
        ~LoggerProvider()
        {
            // Passes false, which Dispose(bool) ignores, so finalization releases nothing.
            Dispose(false);
        }
    }
}
