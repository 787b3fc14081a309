/*
 * Keeps one process-wide set of four loggers (IPC, Browser, Process, License) and applies a shared
 * level, a console listener and a file listener to all four at once. Instance creates the provider
 * lazily under a lock and builds a new one once the current one is disposed, so every internal
 * getter that goes through Instance hands out loggers of the live provider. The file listener is
 * made once in the constructor and only attached or detached afterwards, while the console
 * listener is created on enable and disposed on disable.
 */
using System;
using System.Diagnostics;

namespace DotNetBrowser.Logging
{
  public class LoggerProvider : IDisposable
  {
    private static readonly object Guard = new object();
    /// <summary>
    /// Volatile so the unlocked first check in Instance sees a fully published reference.
    /// </summary>
    private static volatile LoggerProvider instance;

    private readonly Logger browserLogger;
    private readonly RpcLogger ipcLogger;
    private readonly Logger licenseLogger;
    private readonly Logger processLogger;

    private ConsoleTraceListener consoleListener;
    private bool consoleLoggingEnabled;
    private FileTraceListener fileListener;
    private bool fileLoggingEnabled;
    private bool disposed;

    private SourceLevels loggingLevel;

    public string ChromiumLogFile { get; set; }

    public bool ConsoleLoggingEnabled
    {
      get => consoleLoggingEnabled;
      set
      {
        if (value)
        {
          // Creates a listener only when none exists, so enabling twice in a row reuses the same
          // one.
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

          // Disposing and nulling here means the next enable builds a fresh console listener.
          consoleListener?.Dispose();
          consoleListener = null;
        }

        consoleLoggingEnabled = value;
      }
    }

    public bool FileLoggingEnabled
    {
      get => fileLoggingEnabled;
      set
      {
        if (value)
        {
          // The file listener exists from construction, so toggling only attaches or detaches it
          // and never disposes it; OutputFile therefore survives a disable and re-enable.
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

    public static LoggerProvider Instance
    {
      get
      {
        // Double-checked: the outer test skips the lock on the common path, and the inner one
        // stops two threads from both creating. A disposed provider counts as missing, so the
        // replacement starts with level Off and both logging flags false.
        if (instance == null || instance.disposed)
        {
          lock (Guard)
          {
            if (instance == null || instance.disposed)
            {
              instance = new LoggerProvider();
            }
          }
        }

        return instance;
      }
    }

    public SourceLevels Level
    {
      get => loggingLevel;
      set
      {
        // The stored value feeds the getter, and every logger gets the same level so none lags
        // behind.
        loggingLevel = value;
        ipcLogger.Level = loggingLevel;
        browserLogger.Level = loggingLevel;
        processLogger.Level = loggingLevel;
        licenseLogger.Level = loggingLevel;
      }
    }

    public string OutputFile
    {
      // Depends on fileListener being set, which the constructor ensures.
      get => fileListener.OutputFile;
      set => fileListener.OutputFile = value;
    }

    private LoggerProvider()
    {
      // Starting at Off means nothing is emitted until a caller sets Level.
      loggingLevel = SourceLevels.Off;

      ipcLogger = new RpcLogger { Level = loggingLevel };
      browserLogger = new Logger("Browser") { Level = loggingLevel };
      processLogger = new Logger("Process") { Level = loggingLevel };
      licenseLogger = new Logger("License") { Level = loggingLevel };

      InitFileListener();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // The disposed flag makes repeated Dispose calls do nothing; the finalizer passes false and
      // releases nothing.
      if (disposing && !disposed)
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

    internal static Logger GetBrowserLogger()
    {
      // Going through Instance means a call after Dispose returns a logger of the newly created
      // provider.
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
      if (consoleListener == null)
      {
        // An All filter means the listener itself drops no event type.
        consoleListener = new ConsoleTraceListener
        {
          Filter = new EventTypeFilter(SourceLevels.All),
          Name = "console"
        };
      }
    }

    private void InitFileListener()
    {
      if (fileListener == null)
      {
        fileListener = new FileTraceListener
        {
          Filter = new EventTypeFilter(SourceLevels.All),
          Name = "file"
        };
      }
    }

    ~LoggerProvider()
    {
      Dispose(false);
    }
  }
}
