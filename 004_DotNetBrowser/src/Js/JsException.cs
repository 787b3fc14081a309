using System;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// Indicates that error has occurred while processing JavaScript code.
    /// </summary>
    public sealed class JsException : Exception
    {
        /// <summary>
        /// Internal, so only this assembly raises it. Only a message is kept.
        /// </summary>
        internal JsException(string message) : base(message)
        {
        }
    }
}
