using DotNetBrowser.Net;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Represents a parameters that define an instructions how to
    /// call the <see cref="IFrame.LoadData(LoadDataParameters)"/> method.
    /// </summary>
    public sealed class LoadDataParameters
    {
        /// <summary>
        /// Gets a data that should be loaded into the frame.
        /// </summary>
        public string Data { get; }
        
        /// <summary>
        /// Gets or sets a base URL to use when resolving relative URLs contained in the <see cref="Data"/>.
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// Gets or sets a MIME type of the <see cref="Data"/>. The default value is
        /// <see cref="DotNetBrowser.Net.MimeType.TextHtml"/>.
        /// </summary>
        public MimeType MimeType { get; set; } = MimeType.TextHtml;

        /// <summary>
        /// Gets or sets an encoding of <see cref="Data"/>.
        /// The default value is <c>UTF-8</c>.
        /// </summary>
        public string TextEncoding { get; set; } = "UTF-8";

        /// <summary>
        /// Gets or sets a value that defines whether to replace an original 
        /// page that is loaded into the frame. The default value is <c>true</c>.
        /// </summary>
        /// <remarks>
        /// If the data is loaded with <see cref="IFrame.LoadData(LoadDataParameters)"/> after another
        /// navigation into the same page, do not replace the original navigation if you want to
        /// support HTML5 History API.
        /// </remarks>
        public bool Replace { get; set; } = true;

        /// <summary>
        /// Constructs a parameters with special data to load into the frame.
        /// </summary>
        /// <param name="data">a data that should be loaded into the frame.</param>
        public LoadDataParameters(string data)
        {
            // Validation runs before the assignment, so a rejected argument never leaves a
            // half-built object. Null, empty, or whitespace-only data fails here, which means Data
            // is always non-empty text once construction succeeds. The other properties keep their
            // defaults (text/html, UTF-8, Replace set to true) unless the caller overrides them
            // afterwards. BaseUrl alone starts out null.
            Validations.String.NotNullOrWhitespace(data, "data");
            // Data has no setter, so this is its only assignment. To load different content,
            // construct a new parameters object.
            Data = data;
        }
    }
}
