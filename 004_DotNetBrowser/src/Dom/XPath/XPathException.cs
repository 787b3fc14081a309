using System;

namespace DotNetBrowser.Dom.XPath
{
    /// <summary>
    /// Thrown when an error occurs in XPath parsing engine.
    /// </summary>
    public sealed class XPathException : Exception
    {
        /// <summary>
        /// Instantiates XPATH exception.
        /// </summary>
        /// <param name="message"> The message of the exception.</param>
        public XPathException(string message) : base(message)
        {
        }
    }
}
