using DotNetBrowser.Browser;
using DotNetBrowser.Capture.Handlers;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Capture.Handlers
{
    /// <summary>
    /// Represents a callback response that <see cref="IStartSessionHandler" />
    /// provides to start or cancel a screen capture session.
    /// </summary>
    public sealed class StartSessionResponse
    {
        /// <summary>
        /// Returns a new instance of <see cref="StartSessionResponse"/>
        /// which cancels current screen capture session.
        /// </summary>
        public static StartSessionResponse Cancel()
        {
            // The audio mode and notification values are placeholders here, since nothing is
            // captured once the request is cancelled.
            return new StartSessionResponse(true, false, null, null,
                AudioMode.Ignore, NotificationVisibility.Hide);
        }

        /// <summary>
        /// Returns a new instance of <see cref="StartSessionResponse"/>
        /// that specifies the source to be captured.
        /// </summary>
        public static StartSessionResponse SelectSource(Source source, AudioMode audioMode,
            NotificationVisibility notificationVisibility = NotificationVisibility.Show)
        {
            // A source response needs a source. Browser is left null, so only one capture target
            // is ever set.
            Validations.Object.NotNull(source, nameof(source));
            return new StartSessionResponse(false, false, source, null, audioMode, notificationVisibility);
        }

        /// <summary>
        /// Returns a new instance of <see cref="StartSessionResponse"/>
        /// that specifies the source to be captured.
        /// </summary>
        public static StartSessionResponse SelectSource(IBrowser browser, AudioMode audioMode,
            NotificationVisibility notificationVisibility = NotificationVisibility.Show)
        {
            // This overload targets a browser instead of a listed source. Source is left null.
            Validations.Object.NotNull(browser, nameof(browser));
            return
                new StartSessionResponse(false, false, null, browser, audioMode, notificationVisibility);
        }
        
        /// <summary>
        /// Returns a new instance of <see cref="StartSessionResponse"/>
        /// that specifies that the select source dialog box should be shown.
        /// User can select source to be captured using the select source dialog box.
        /// Audio mode specified in <see cref="Capture.EngineOptions.Builder.AudioCapture"/> will be used to capture audio.
        /// </summary>
        public static StartSessionResponse ShowSelectSourceDialog()
        {
            // The Ignore audio mode here is not used. The audio mode comes from the engine
            // options, as the summary describes.
            return new StartSessionResponse(false, true, null, null,
                AudioMode.Ignore, NotificationVisibility.Show);
        }

        /// <summary>
        /// Returns <c>true</c> if the response cancels a screen capture session,
        /// otherwise <c>false</c>.
        /// </summary>
        internal bool IsCanceled { get; }

        /// <summary>
        /// Returns <c>true</c> if the select source dialog box should be shown.
        /// </summary>
        internal bool IsShowSelectSourceDialog { get; }

        /// <summary>
        /// Gets audio mode that should be used to capture audio.
        /// </summary>
        internal AudioMode AudioMode { get; }
        
        internal IBrowser Browser { get; }

        /// <summary>
        /// Gets if the overlay notification should be displayed when microphone is captured.
        /// </summary>
        internal NotificationVisibility NotificationVisibility { get; }
        
        /// <summary>
        /// Returns the source that should be captured.
        /// </summary>
        internal Source Source { get; }

        /// <summary>
        /// The factories are the only way in. Each one sets at most one of source or browser, and
        /// none of them combines cancel with the dialog.
        /// </summary>
        private StartSessionResponse(bool cancel, bool showSelectSourceDialog, Source source,
            IBrowser browser, AudioMode audioMode, NotificationVisibility notificationVisibility)
        {
            IsCanceled = cancel;
            IsShowSelectSourceDialog = showSelectSourceDialog;
            AudioMode = audioMode;
            Browser = browser;
            Source = source;
            NotificationVisibility = notificationVisibility;
        }
    }
}
