using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Specifies the HTML content to be displayed in replacement of the default page when a network error occurs.
    /// </summary>
    /// <seealso cref="INetErrorPageHandler"/>
    /// <seealso cref="BrowserContextParams.NetErrorPageHandler"/>
    public sealed class ShowNetErrorPageResponse
    {
        /// <summary>
        /// The HTML content that will be shown to the user as an error page.
        /// </summary>
        internal string ErrorHtml { get; }

        /// <summary>
        /// A null ErrorHtml means the default network error page should be shown.
        /// </summary>
        private ShowNetErrorPageResponse(string errorHtml = null)
        {
            ErrorHtml = errorHtml;
        }

        /// <summary>
        /// The specified HTML content will be displayed instead of the default error page.
        /// </summary>
        /// <param name="errorHtml">The HTML content to be used instead of the default page.</param>
        public static ShowNetErrorPageResponse Show(string errorHtml)
        {
            // Blank HTML is rejected, so ShowDefault is the only way to get a null ErrorHtml.
            Validations.String.NotNullOrWhitespace(errorHtml, nameof(errorHtml));
            return new ShowNetErrorPageResponse(errorHtml);
        }

        /// <summary>
        /// The default network error page will be shown.
        /// </summary>
        public static ShowNetErrorPageResponse ShowDefault()
        {
            // Leaves ErrorHtml null, which means the default page is used.
            return new ShowNetErrorPageResponse();
        }
    }
}
