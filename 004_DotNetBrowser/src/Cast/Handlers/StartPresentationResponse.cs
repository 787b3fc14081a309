using DotNetBrowser.Cast.Handlers;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Cast.Handlers
{
    /// <summary>
    /// Represents a callback response that <see cref="IStartPresentationHandler"/>
    /// provides to start or cancel a presentation.
    /// </summary>
    public sealed class StartPresentationResponse
    {
        /// <summary>
        /// Returns <c>true</c> if the response cancels a presentation request,
        /// otherwise <c>false</c>.
        /// </summary>
        internal bool IsCancel { get; }

        /// <summary>
        /// Returns <c>true</c> if the response starts a presentation,
        /// otherwise <c>false</c>.
        /// </summary>
        internal bool IsStart { get; }

        /// <summary>
        /// Returns a new instance of <see cref="StartPresentationResponse"/>
        /// which cancels current presentation request.
        /// </summary>
        public static StartPresentationResponse Cancel()
        {
            // Cancel carries no receiver, so MediaReceiver is null whenever IsCancel is true.
            return new StartPresentationResponse(true, false, null);
        }
        
        /// <summary>
        /// Returns a new instance of <see cref="StartPresentationResponse"/>
        /// that specifies the selected media receiver to start a presentation.
        /// </summary>
        public static StartPresentationResponse Start(IMediaReceiver mediaReceiver)
        {
            // A start response must always name a receiver. Null is rejected here rather than
            // later, when the response is consumed.
            Validations.Object.NotNull(mediaReceiver, nameof(mediaReceiver));
            return new StartPresentationResponse(false, true, mediaReceiver);
        }

        /// <summary>
        /// Returns the selected media receiver which should be used
        /// for the presentation.
        /// </summary>
        internal IMediaReceiver MediaReceiver { get; }

        /// <summary>
        /// The private constructor lets only the two factories create responses, so exactly one of
        /// IsCancel and IsStart is ever true.
        /// </summary>
        private StartPresentationResponse(bool isCancel, bool isStart, IMediaReceiver mediaReceiver)
        {
            IsCancel = isCancel;
            IsStart = isStart;
            MediaReceiver = mediaReceiver;
        }
    }
}
