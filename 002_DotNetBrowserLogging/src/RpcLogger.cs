/*
 * Formats IPC call records as one line, such as "prefix Service.Method [message]", and hands them
 * to the inherited TraceEvent. A stream variant inserts the stream message id after the method
 * name. Both return early, before building any message, when the chosen event type is not enabled.
 */
using System.Diagnostics;

namespace DotNetBrowser.Logging
{
  /// <summary>
  /// Logger to log all IPC messages
  /// </summary>
  internal class RpcLogger : Logger
  {
    public RpcLogger() : base("IPC")
    {
    }


    internal void LogRpcMessage(string prefixFormat, int id, string serviceName, string methodName, object message, 
      TraceEventType? eventType = null)
    {
      // An explicit eventType wins; otherwise the method name decides, e.g. "OnPaint" gives
      // Verbose and "LoadUrl" gives Information.
      var loggingLevel = eventType ?? GetLoggingLevel(methodName);

      if (!LoggingEnabled(loggingLevel))
        return;

      // The id is formatted with the caller's prefix and nested as the first argument of the outer
      // message.
      var idMessage = new LoggerMessage(prefixFormat, id);
      var loggerMessage = new LoggerMessage("{0} {1}.{2} [{3}]", idMessage, ShortenServiceName(serviceName),
        methodName, message)
      {
        EventType = loggingLevel,
      };

      TraceEvent(loggerMessage, null);
    }

    internal void LogStreamRpcMessage(string prefixFormat, int id, long? streamMessageId, string serviceName,
      string methodName, object message, TraceEventType? eventType = null)
    {
      var loggingLevel = eventType ?? GetLoggingLevel(methodName);

      if (!LoggingEnabled(loggingLevel))
        return;

      var idMessage = new LoggerMessage(prefixFormat, id);
      var loggerMessage = new LoggerMessage("{0} {1}.{2}:{3} [{4}]",
        idMessage, ShortenServiceName(serviceName), methodName, streamMessageId, message)
      {
        EventType = loggingLevel,
      };

      TraceEvent(loggerMessage, null);
    }


    private TraceEventType GetLoggingLevel(string methodName)
    {
      // Exact, case-sensitive comparison: "onpaint" stays at Information.
      var isVerbose = string.Equals(methodName, "ForwardMouseMove") || string.Equals(methodName, "OnPaint");

      return isVerbose ? TraceEventType.Verbose : TraceEventType.Information;
    }

    private string ShortenServiceName(string serviceName)
    {
      // "A.B.RenderService" yields "RenderService"; a name without a dot gives index -1 + 1 = 0
      // and is kept whole.
      return serviceName.Substring(serviceName.LastIndexOf('.') + 1);
    }
  }
}
