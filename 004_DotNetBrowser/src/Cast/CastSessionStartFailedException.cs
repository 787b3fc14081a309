using System;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Exception that is thrown if the web page failed to start the casting session.
    /// </summary>
    public sealed class CastSessionStartFailedException : Exception
    {
        /// <summary>
        /// Gets the result code of the exception.
        /// </summary>
        public ResultCode ResultCode { get; }

        /// <summary>
        /// Creates new instance of the <see cref="CastSessionStartFailedException"/> class.
        /// </summary>
        public CastSessionStartFailedException(string message, ResultCode resultCode) : base(message)
        {
            // The code is kept beside the message so callers can branch on the failure kind
            // without parsing text.
            ResultCode = resultCode;
        }
    }
}
