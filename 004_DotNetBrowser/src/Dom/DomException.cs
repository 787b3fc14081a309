using System;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// Thrown when an error occurs in DotNetBrowser DOM.
    /// </summary>
    public sealed class DomException : Exception
    {
        /// <summary>
        /// Instantiates DotNETBrowser DOM exception.
        /// </summary>
        /// <param name="message"> The message of the exception.</param>
        public DomException(string message) : base(message)
        {
        }
    }
}
