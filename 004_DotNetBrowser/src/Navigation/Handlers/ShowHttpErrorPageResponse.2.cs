using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Specifies the HTML content to be displayed in replacement of the default page when HTTP error occurs.
    /// </summary>
    /// <seealso cref="IHttpErrorPageHandler"/>
    /// <seealso cref="BrowserContextParams.HttpErrorPageHandler"/>
    public sealed class ShowHttpErrorPageResponse
    {
        /// <summary>
        /// The HTML content to be used instead of the default page.
        /// </summary>
        internal string ErrorHtml { get; }

        /// <summary>
        /// A null ErrorHtml means the default page should be shown.
        /// </summary>
        private ShowHttpErrorPageResponse(string errorHtml = null)
        {
            ErrorHtml = errorHtml;
        }

        /// <summary>
        /// The specified HTML content will be displayed instead of the default error page.
        /// </summary>
        /// <param name="errorHtml">The HTML content to be used instead of the default page.</param>
        public static ShowHttpErrorPageResponse Show(string errorHtml)
        {
            // Blank HTML is rejected, so ShowDefault is the only way to get a null ErrorHtml.
            Validations.String.NotNullOrWhitespace(errorHtml, nameof(errorHtml));
            return new ShowHttpErrorPageResponse(errorHtml);
        }

        /// <summary>
        /// The default Chromium error page will be shown.
        /// </summary>
        public static ShowHttpErrorPageResponse ShowDefault()
        {
            // Leaves ErrorHtml null, which means the default page is used.
            return new ShowHttpErrorPageResponse();
        }
    }
}
