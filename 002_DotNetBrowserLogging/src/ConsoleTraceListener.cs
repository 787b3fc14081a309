using System.Diagnostics;

namespace DotNetBrowser.Logging
{
  /// <summary>
  /// Resolves Console.Out on every call, so output follows any later Console.SetOut redirection.
  /// </summary>
  internal class ConsoleTraceListener: TraceListener
  {
    /// <summary>
    ///     When overridden in a derived class, flushes the output buffer.
    /// </summary>
    /// <filterpriority>2</filterpriority>
    public override void Flush()
    {
      // Logger flushes after each line, so messages appear immediately instead of waiting in a
      // buffer.
      System.Console.Out.Flush();
    }

    /// <summary>
    ///     When overridden in a derived class, writes the specified message to the listener you create in the derived class.
    /// </summary>
    /// <param name="message">A message to write.</param>
    /// <filterpriority>2</filterpriority>
    public override void Write(string message)
    {
      System.Console.Out.Write(message);
    }

    /// <summary>
    ///     When overridden in a derived class, writes a message to the listener you create in the derived class, followed by a
    ///     line terminator.
    /// </summary>
    /// <param name="message">A message to write.</param>
    /// <filterpriority>2</filterpriority>
    public override void WriteLine(string message)
    {
      System.Console.Out.WriteLine(message);
    }
  }
}
