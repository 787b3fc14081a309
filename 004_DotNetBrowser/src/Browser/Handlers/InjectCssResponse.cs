using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Returned from the CSS request handler to determine whether Chromium should inject a custom stylesheet into a Frame.
    /// </summary>
    public class InjectCssResponse
    {
        internal string CustomStylesheet { get; }
        internal bool Injected { get; }

        /// <summary>
        /// CustomStylesheet is set only when Injected is true.
        /// </summary>
        private InjectCssResponse(bool injected, string customStylesheet = null )
        {
            CustomStylesheet = customStylesheet;
            Injected = injected;
        }

        /// <summary>
        /// Replaces a loaded stylesheet with a custom stylesheet and injects it into the Frame.
        /// </summary>
        /// <param name="customStylesheet">Custom stylesheet to inject.</param>
        public static InjectCssResponse Inject(string customStylesheet)
        {
            // Null, empty and whitespace-only stylesheets are rejected before any response is
            // built.
            Validations.String.NotNullOrWhitespace(customStylesheet, nameof(customStylesheet));
            return new InjectCssResponse(true, customStylesheet);
        }

        /// <summary>
        /// Keeps a loaded stylesheet untouched.
        /// </summary>
        public static InjectCssResponse Proceed()
        {
            return new InjectCssResponse(injected:false);
        }
    }
}
