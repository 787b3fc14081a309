using System;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Exception that is thrown if the receiver has not been discovered within the specified timeout.
    /// </summary>
    public sealed class ReceiverNotDiscoveredException : Exception
    {
        /// <summary>
        /// One fixed message. The timeout value itself isn't included.
        /// </summary>
        private const string ExceptionMessage =
            "The receiver has not been discovered within the specified timeout.";

        /// <summary>
        /// Creates new instance of the <see cref="ReceiverNotDiscoveredException"/> class.
        /// </summary>
        public ReceiverNotDiscoveredException() : base(ExceptionMessage)
        {
        }
    }
}
