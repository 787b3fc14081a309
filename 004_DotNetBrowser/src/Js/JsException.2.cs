using System;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// Represents an exception that occurred during JavaScript execution.
    /// </summary>
    public sealed class JsException : Exception
    {
        /// <summary>
        /// Only the message is kept; there is no inner exception.
        /// </summary>
        internal JsException(string message) : base(message) { }
    }
}
