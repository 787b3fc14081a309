using System;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Exception that is thrown when a receiver device if paused or stopped.
    /// </summary>
    public sealed class ReceiverDisconnectedException : Exception
    {
        /// <summary>
        /// Creates new instance of <see cref="ReceiverDisconnectedException"/> class.
        /// </summary>
        /// <param name="message"> The error message. </param>
        public ReceiverDisconnectedException(string message) : base(message)
        {
        }
    }
}
