using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     This class represents result of a HTTP error proceed.
    /// </summary>
    public sealed class ShowHttpErrorPageResponse
    {
        /// <summary>
        ///     HTML data of error page.
        /// </summary>
        internal string ErrorHtml { get; }

        /// <summary>
        /// A null ErrorHtml marks the default page. Show rejects blank HTML, so null can only come
        /// from ShowDefault.
        /// </summary>
        private ShowHttpErrorPageResponse(string errorHtml = null)
        {
            ErrorHtml = errorHtml;
        }

        /// <summary>
        ///     Show custom http error page.
        /// </summary>
        /// <param name="errorHtml">HTML data of error page.</param>
        /// <returns>The <see cref="ShowHttpErrorPageResponse" /> object.</returns>
        public static ShowHttpErrorPageResponse Show(string errorHtml)
        {
            // Rejects null, empty and whitespace HTML, so a custom page always has content.
            Validations.String.NotNullOrWhitespace(errorHtml, nameof(errorHtml));
            return new ShowHttpErrorPageResponse(errorHtml);
        }

        /// <summary>
        ///     Show default http error page.
        /// </summary>
        /// <returns>The <see cref="ShowHttpErrorPageResponse" /> object.</returns>
        public static ShowHttpErrorPageResponse ShowDefault()
        {
            return new ShowHttpErrorPageResponse();
        }
    }
}
