using System;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when an attempt to call a Chromium-provided API method
    /// over a closed connection to Chromium is performed,
    /// or Chromium process was terminated unexpectedly.
    /// </summary>
    public class ConnectionClosedException : InvalidOperationException
    {
        internal const string ConnectionAlreadyClosed =
            "Cannot perform this operation, because the connection to Chromium is closed.";

        internal const string ConnectionUnexpectedlyClosed =
            "The connection to Chromium was unexpectedly closed when processing this request.";

        internal ConnectionClosedException(string message) : base(message)
        {
        }

        /// <summary>
        /// This overload prefixes the message with the service and method that failed, which is
        /// built by Format below.
        /// </summary>
        internal ConnectionClosedException(string message, string serviceName, string method)
            : base(Format(message, serviceName, method))
        {
        }

        private static string Format(string message, string serviceName, string method)
        {
            // For example, service "S", method "M" and message "closed" give "Failed to call S.M:
            // closed".
            return "Failed to call " + serviceName + "." + method + ": " + message;
        }
    }
}
