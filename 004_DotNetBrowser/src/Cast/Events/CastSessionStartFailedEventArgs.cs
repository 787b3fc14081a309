using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.Cast.Events
{
    /// <summary>
    /// Provides data for the <see cref="ICastSessions.CastSessionStartFailed"/> event.
    /// </summary>
    public sealed class CastSessionStartFailedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Gets the cast service that was subscribed to event.
        /// </summary>
        public ICastSessions CastSessions { get; }

        /// <summary>
        /// Gets the result code of the failed cast session.
        /// </summary>
        public ResultCode Code { get; }

        /// <summary>
        /// Gets the error message of the failed cast session.
        /// </summary>
        public string ErrorMessage { get; }

        /// <summary>
        /// Gets the media receiver of the failed cast session.
        /// </summary>
        public IMediaReceiver MediaReceiver { get; }

        /// <summary>
        /// Gets the mode of the failed cast session.
        /// </summary>
        public CastMode Mode { get; }

        /// <summary>
        /// The browser goes to the base args. The rest describe the failed attempt: the receiver,
        /// the result code, the cast mode and Chromium's error text.
        /// </summary>
        internal CastSessionStartFailedEventArgs(IBrowser browser, ICastSessions castSessions,
            IMediaReceiver mediaReceiver, ResultCode code, CastMode mode, string errorMessage)
            : base(browser)
        {
            CastSessions = castSessions;
            MediaReceiver = mediaReceiver;
            Code = code;
            ErrorMessage = errorMessage;
            Mode = mode;
        }
    }
}
