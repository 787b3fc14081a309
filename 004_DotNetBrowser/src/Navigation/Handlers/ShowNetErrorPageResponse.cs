using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     This class represents result of a network error proceed.
    /// </summary>
    public sealed class ShowNetErrorPageResponse
    {
        /// <summary>
        ///     HTML data of error page.
        /// </summary>
        internal string ErrorHtml { get; }

        /// <summary>
        /// A null ErrorHtml marks the default page. Show rejects blank HTML, so null can only come
        /// from ShowDefault.
        /// </summary>
        private ShowNetErrorPageResponse(string errorHtml = null)
        {
            ErrorHtml = errorHtml;
        }

        /// <summary>
        ///     Show custom net error page.
        /// </summary>
        /// <param name="errorHtml">Html data of error page.</param>
        /// <returns>The <see cref="ShowNetErrorPageResponse" /> object.</returns>
        public static ShowNetErrorPageResponse Show(string errorHtml)
        {
            // Rejects null, empty and whitespace HTML, so a custom page always has content.
            Validations.String.NotNullOrWhitespace(errorHtml, nameof(errorHtml));
            return new ShowNetErrorPageResponse(errorHtml);
        }

        /// <summary>
        ///     Show default net error page.
        /// </summary>
        /// <returns>The <see cref="ShowNetErrorPageResponse" /> object.</returns>
        public static ShowNetErrorPageResponse ShowDefault()
        {
            return new ShowNetErrorPageResponse();
        }
    }
}
