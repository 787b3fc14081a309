/*
 * Sends trace text to a wrapped DefaultTraceListener whose log file is chosen through OutputFile.
 * A new path is made absolute and its missing directory is created before it is handed over. A
 * null, empty or whitespace value turns file output off.
 */
using System.Diagnostics;
using System.IO;

namespace DotNetBrowser.Logging
{
  internal class FileTraceListener: TraceListener
  {
    private readonly DefaultTraceListener listenerImplementation;

    private string outputFile;

    public string OutputFile
    {
      get => outputFile;
      set
      {
        if (string.IsNullOrEmpty(value))
        {
          UpdateOutputFile(null);
          outputFile = null;
          return;
        }

        // Only a changed path reaches UpdateOutputFile, so assigning the same value again does no
        // path or directory work.
        if (!value.Equals(outputFile))
        {
          outputFile = value;
          UpdateOutputFile(value);
        }
      }
    }

    private void UpdateOutputFile(string value)
    {
      listenerImplementation.LogFileName =
        string.IsNullOrWhiteSpace(value)
          ? null
          : EnsurePathExists(value);
    }

    private static string EnsurePathExists(string path)
    {
      // A relative path resolves against the current directory: "logs/app.log" run from C:\work
      // becomes C:\work\logs\app.log, and C:\work\logs is created if absent.
      path = Path.GetFullPath(path);

      var dir = Path.GetDirectoryName(path);
      if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
      {
        Directory.CreateDirectory(dir);
      }

      return path;
    }

    public FileTraceListener()
    {
      listenerImplementation = new DefaultTraceListener
      {
        Filter = new EventTypeFilter(SourceLevels.All),
        Name = "file-listener"
      };
    }

    public override void Flush()
    {
      listenerImplementation?.Flush();
    }

    public override void Write(string message)
    {
      listenerImplementation?.Write(message);
    }

    public override void WriteLine(string message)
    {
      listenerImplementation?.WriteLine(message);
    }
  }
}
