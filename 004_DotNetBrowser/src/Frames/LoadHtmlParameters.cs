using DotNetBrowser.Validation;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Represents a parameters that define an instructions how to
    /// call the <see cref="IFrame.LoadHtml(LoadHtmlParameters)"/> method.
    /// </summary>
    public sealed class LoadHtmlParameters
    {
        /// <summary>
        /// Gets a HTML string that should be loaded into the frame.
        /// </summary>
        public string Html { get; }

        /// <summary>
        /// Gets or sets a base URL to use when resolving relative URLs contained in the <see cref="Html"/>.
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// Gets or sets a value that defines whether to replace an original 
        /// page that is loaded into the frame. The default value is <c>true</c>.
        /// </summary>
        /// <remarks>
        /// If the HTML is loaded with <see cref="IFrame.LoadHtml(LoadHtmlParameters)"/> after another
        /// navigation into the same page, do not replace the original navigation if you want to
        /// support HTML5 History API.
        /// </remarks>
        public bool Replace { get; set; } = true;

        /// <summary>
        /// Constructs a parameters with special HTML string to load into the frame.
        /// </summary>
        /// <param name="html">a HTML string that should be loaded into the frame.</param>
        public LoadHtmlParameters(string html)
        {
            // The check comes before the assignment, so null, empty, or whitespace-only HTML is
            // rejected and Html is never blank on a constructed object. Unlike LoadDataParameters,
            // there is no MIME type or encoding to set here. Only BaseUrl and Replace can be
            // changed.
            Validations.String.NotNullOrWhitespace(html, "html");
            // Html is get-only, so this is its single assignment.
            Html = html;
        }
    }
}
