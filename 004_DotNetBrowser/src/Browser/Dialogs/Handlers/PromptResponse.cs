namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines response of the "Prompt" dialog initiated by browser.
    /// </summary>
    public sealed class PromptResponse
    {
        /// <summary>
        /// Indicates if operation has been canceled.
        /// </summary>
        public bool Canceled { get; private set; }

        /// <summary>
        /// Gets the result text. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// Private so only the factories set state; an instance never has Canceled true together
        /// with text.
        /// </summary>
        private PromptResponse()
        {
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static PromptResponse Cancel()
        {
            // Text stays null when canceled.
            return new PromptResponse {Canceled = true};
        }

        /// <summary>
        /// Returns <c>PromptResponse</c> with the provided response text.
        /// <param name="text">The text to submit.</param>
        /// </summary>
        public static PromptResponse SubmitText(string text)
        {
            // Canceled stays false; the text is not checked, so null or empty text is still sent
            // as a submit.
            return new PromptResponse {Text = text};
        }
    }
}
