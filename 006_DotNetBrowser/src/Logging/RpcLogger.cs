using System;
using System.Diagnostics;
using Google.Protobuf;

namespace DotNetBrowser.Logging {
    
    ///<summary>
    /// Logger for RPC messages.
    ///</summary>
    internal class RpcLogger : Logger{
    
        public RpcLogger() : base("IPC"){
        }
        
        /// <summary>
        /// Logs the specified <paramref name="message"/> sent to the specified
        /// service/method.
        /// </summary>
        ///
        /// <param name="prefixFormat">Format string for the message prefix.</param>
        /// <param name="id">The request ID.</param>
        /// <param name="serviceName">The service name.</param>
        /// <param name="methodName">The method name.</param>
        /// <param name="message">The message.</param>
        internal void LogRpcMessage(string prefixFormat, int id, string serviceName, string methodName, object message, TraceEventType? eventType = null) {
            // An explicit event type overrides the per-method default; the default is computed
            // even when an override is given.
            var level = eventType.GetValueOrDefault(GetLoggingLevel(methodName));
            // Checked before formatting so that disabled levels skip the costly protobuf-to-JSON
            // conversion.
            if (!LoggingEnabled(level)) { return; }

            // The prefix format receives only the request ID, e.g. "-> {0}" with id 7 gives "->
            // 7".
            var prefix = new LoggerMessage(prefixFormat, id);
            var text = FormatMessage(message);
            var loggerMessage = new LoggerMessage("{0} {1}.{2} [{3}]", prefix, ShortenServiceName(serviceName), methodName, text) {
                                                EventType = level};

            TraceEvent(loggerMessage);
        }
        /// <summary>
        /// Logs the specified <paramref name="message"/> sent to the specified
        /// service/method.
        /// </summary>
        ///
        /// <param name="prefixFormat">Format string for the message prefix.</param>
        /// <param name="id">The request ID.</param>
        /// <param name="streamMessageId">The stream message ID.</param>
        /// <param name="serviceName">The service name.</param>
        /// <param name="methodName">The method name.</param>
        /// <param name="message">The message.</param>
        internal void LogStreamRpcMessage(string prefixFormat, int id, long? streamMessageId, string serviceName, 
                                          string methodName, object message, TraceEventType? eventType = null) {
            var level = eventType.GetValueOrDefault(GetLoggingLevel(methodName));
            if (!LoggingEnabled(level)) { return; }

            var prefix = new LoggerMessage(prefixFormat, id);
            var text = FormatMessage(message);
            // Same layout as LogRpcMessage, with the stream message ID after a colon; a null ID
            // leaves the text after the colon empty.
            var loggerMessage =
                new LoggerMessage("{0} {1}.{2}:{3} [{4}]", prefix, ShortenServiceName(serviceName), methodName, streamMessageId, text){
                                  EventType = level};

            TraceEvent(loggerMessage);
        }

        /// <summary>
        /// Protobuf messages are rendered as diagnostic JSON, other objects through ToString, and
        /// null stays null.
        /// </summary>
        private static string FormatMessage(object message) {
            var protoMessage = message as IMessage;
            if (protoMessage == null) {
                if (message == null) {
                    return null;
                }
                return message.ToString();
            }
            try {
                return JsonFormatter.ToDiagnosticString(protoMessage);
            } catch (Exception ex) {
                // A formatting failure is written into the log text instead of thrown, so logging
                // never breaks the call being traced.
                return $"<failed to format {protoMessage.Descriptor.FullName}: {ex.Message}>";

            }
        }

        /// <summary>
        /// Mouse moves and paints arrive very often, so they go out at Verbose and stay out of
        /// Information-level logs.
        /// </summary>
        private TraceEventType GetLoggingLevel(string methodName) {
            var verbose = Equals(methodName, "ForwardMouseMove") || Equals(methodName, "OnPaint");
            return verbose ? TraceEventType.Verbose : TraceEventType.Information;
        }

        private string ShortenServiceName(string serviceName) {
            // Keeps the text after the last dot, e.g. "a.b.Browser" gives "Browser"; a name
            // without a dot is kept whole. A null name throws.
            return serviceName.Substring(serviceName.LastIndexOf('.') + 1);
        }
    }
}
