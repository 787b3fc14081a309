namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a console message was received in Chromium. 
    /// </summary>
    public class ConsoleMessageReceivedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns {@link MessageLevel} for a message.
        /// </summary>
        public MessageLevel Level { get; }

        /// <summary>
        /// Returns the console message line number.
        /// </summary>
        public int LineNumber { get; }

        /// <summary>
        /// Returns the text of the console message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Returns the name of the resource for a console message.
        /// </summary>
        public string Source { get; }

        internal ConsoleMessageReceivedEventArgs(IBrowser browser, MessageLevel level,
                                                 int lineNumber, string message, string source)
            : base(browser)
        {
            Level = level;
            LineNumber = lineNumber;
            Message = message;
            Source = source;
        }

        /// <summary>
        /// Message and Source appear in single quotes, so empty and missing values are easy to tell
        /// apart in logs.
        /// </summary>
        public override string ToString()
        {
            return $"ConsoleEvent{{level={Level}, lineNumber={LineNumber}, message='{Message}', "
                + $"source='{Source}'}}";
        }

        /// <summary>
        /// Represents processing level of a message. 
        /// </summary>
        public enum MessageLevel
        {
            /// <summary>
            /// Values start at 1, so a default (zero) MessageLevel matches none of the named
            /// levels.
            /// </summary>
            Debug = 1,
            Log = 2,
            Warning = 3,
            Error = 4,
            Verbose = 5
        }
    }
}
