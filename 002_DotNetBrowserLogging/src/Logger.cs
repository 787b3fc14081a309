/*
 * Queues log records from any thread and writes them, on one background thread per instance, to
 * the listeners of its own TraceSource. Each logging method checks the Level mask, wraps the text
 * with the time, event type, logger name and thread name, and adds it to a BlockingCollection. The
 * consumer thread then writes to and flushes every listener under a lock, and each message is
 * formatted only at that point.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace DotNetBrowser.Logging
{
  internal class Logger : IDisposable
  {
    /// <summary>
    /// Unbounded, so Add never blocks the thread that logs; the consumer thread disposes it after
    /// draining.
    /// </summary>
    private readonly BlockingCollection<LoggerMessage> messageQueue =
      new BlockingCollection<LoggerMessage>();

    private readonly string name;
    protected TraceSource TraceSource;

    private bool disposed;

    /// <summary>
    /// Static, so listener-list changes and writes are serialized across every Logger instance, and
    /// a listener shared by several loggers is never written by two consumer threads at once.
    /// </summary>
    private static readonly object syncLock = new object();

    public Logger(string name)
    {
      this.name = name;
      TraceSource = new TraceSource(name);

      TraceSource.Listeners.Remove("Default");
      TraceSource.Switch.Level = SourceLevels.All;

      var throttle = new ThreadStart(LogMessages);
      var logThread =
        new Thread(throttle)
        {
          Name = "Logger Thread : " + name
        };
      logThread.Start();
    }

    public SourceLevels Level { get; set; } = SourceLevels.Verbose;

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected bool LoggingEnabled(TraceEventType eventType)
    {
      // Level is a flags mask tested against the event bit: with Level = Warning (7), Information
      // (8) gives 7 & 8 = 0 and is dropped, while Error (2) gives 2 and passes.
      return !disposed && ((int) Level & (int) eventType) > 0;
    }

    protected void TraceEvent(LoggerMessage message, Exception e = null)
    {
      if (!LoggingEnabled(message.EventType))
      {
        return;
      }

      LoggerMessage tracingMessage;

      if (e != null)
      {
        // Fields come out as the timestamp in round-trip format, the event type padded to 12, the
        // logger name padded to 8, the message, the calling thread's name in brackets and then the
        // exception.
        tracingMessage =
          new LoggerMessage(
            "{0:O} {2,12} {3,8} - {4} [{1}], {5}",
            DateTime.Now, Thread.CurrentThread.Name,
            message.EventType, name,
            message,
            e);
      }
      else
      {
        tracingMessage =
          new LoggerMessage(
            "{0:O} {2,12} {3,8} - {4} [{1}]",
            DateTime.Now, Thread.CurrentThread.Name,
            message.EventType, name,
            message);
      }

      // The queue may be completed or disposed by another thread at any moment; the message is
      // then dropped. ObjectDisposedException derives from InvalidOperationException.
      try
      {
        if (!messageQueue.IsCompleted)
        {
          messageQueue.Add(tracingMessage);
        }
      }
      catch (InvalidOperationException)
      {
      }
    }

    internal void AddListener(TraceListener listener)
    {
      if (listener != null)
      {
        lock (syncLock)
        {
          // Skipping a listener already present keeps each message from being written to it twice.
          if (!TraceSource.Listeners.Contains(listener))
          {
            TraceSource.Listeners.Add(listener);
          }
        }
      }
    }

    internal void Info(string msgFormat, params object[] args)
    {
      TraceEventFormatted(TraceEventType.Information, msgFormat, args);
    }

    internal void Info(string msg)
    {
      if (!LoggingEnabled(TraceEventType.Information))
      {
        return;
      }

      TraceEvent(
        new LoggerMessage(msg)
        {
          EventType = TraceEventType.Information
        });
    }

    internal void RemoveListener(TraceListener listener)
    {
      if (listener != null)
      {
        lock (syncLock)
        {
          TraceSource.Listeners.Remove(listener);
        }
      }
    }

    internal void Severe(string msg, Exception e = null)
    {
      if (!LoggingEnabled(TraceEventType.Error))
      {
        return;
      }

      TraceEvent(
        new LoggerMessage(msg)
        {
          EventType = TraceEventType.Error
        }, e);
    }

    internal void Verbose(string msgFormat, params object[] args)
    {
      TraceEventFormatted(TraceEventType.Verbose, msgFormat, args);
    }

    internal void Verbose(string msg)
    {
      if (!LoggingEnabled(TraceEventType.Verbose))
      {
        return;
      }

      TraceEvent(
        new LoggerMessage(msg)
        {
          EventType = TraceEventType.Verbose
        });
    }

    internal void Warning(string msg)
    {
      if (!LoggingEnabled(TraceEventType.Warning))
      {
        return;
      }

      TraceEvent(
        new LoggerMessage(msg)
        {
          EventType = TraceEventType.Warning
        });
    }

    internal void Warning(string msgFormat, params object[] args)
    {
      TraceEventFormatted(TraceEventType.Warning, msgFormat, args);
    }

    private void Dispose(bool disposing)
    {
      // CompleteAdding lets the consumer finish the messages already queued and then leave its
      // loop; the finalizer passes false and changes nothing.
      if (disposing && !disposed)
      {
        messageQueue.CompleteAdding();
        disposed = true;
      }
    }

    /// <summary>
    /// A throw from a listener is caught outside the loop, so later listeners skip that message but
    /// the thread keeps running.
    /// </summary>
    private void LogMessage(LoggerMessage traceMessage)
    {
      try
      {
        lock (syncLock)
        {
          foreach (TraceListener listener in TraceSource.Listeners)
          {
            listener.WriteLine(traceMessage);
            listener.Flush();
          }
        }
      }
      catch (Exception )
      {
      }
    }

    private void LogMessages()
    {
      Thread.CurrentThread.IsBackground = true;

      foreach (var message in messageQueue.GetConsumingEnumerable())
      {
        LogMessage(message);
      }

      // Once drained, the queue is disposed; a later Add raises ObjectDisposedException, which
      // TraceEvent catches.
      messageQueue.Dispose();
    }

    private void TraceEventFormatted(
      TraceEventType eventType, string msgFormat,
      params object[] args)
    {
      if (!LoggingEnabled(eventType))
      {
        return;
      }

      TraceEvent(
        new LoggerMessage(msgFormat, args)
        {
          EventType = eventType
        });
    }

    ~Logger()
    {
      Dispose(false);
    }

    /// <summary>
    /// Holds a format and its arguments, formats them on the first ToString call, which happens on
    /// the consumer thread, and caches the result.
    /// </summary>
    protected class LoggerMessage
    {
      private readonly object[] args;
      private readonly string format;

      private string formattedMessage;

      public LoggerMessage(string format, params object[] args)
      {
        this.format = format;
        this.args = args;
      }

      public TraceEventType EventType { get; set; } = TraceEventType.Information;

      public override string ToString()
      {
        if (string.IsNullOrEmpty(formattedMessage))
        {
          try
          {
            // Without arguments the format is used verbatim, so braces in a plain message such as
            // "{x}" are not parsed.
            formattedMessage = args == null || args.Length == 0
              ? format
              : string.Format(format, args);
          }
          catch (Exception e)
          {
            // A mismatch such as "{1}" with one argument throws FormatException, and the text then
            // records the format and the error instead.
            formattedMessage =
              string.Format("Message formatting failed for: {0}\n{1}",
                format, e);
          }
        }

        return formattedMessage;
      }
    }
  }
}
