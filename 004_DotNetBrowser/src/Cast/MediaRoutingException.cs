using System;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Exception that is thrown if the media routing is disabled.
    /// </summary>
    public sealed class MediaRoutingException : Exception
    {
        /// <summary>
        /// The message names the engine option to set, so the exception can be acted on without
        /// further lookup.
        /// </summary>
        private const string ExceptionMessage =
            "Media routing is disabled. To use this functionality, you need to enable media routing by " +
            "setting the EngineOptions.Builder.MediaRoutingEnabled property to true.";
        
        /// <summary>
        /// Creates new instance of the <see cref="MediaRoutingException"/> class.
        /// </summary>
        public MediaRoutingException() : base(ExceptionMessage)
        {
        }
    }
}
