using System.Collections.Generic;
using DotNetBrowser.Net;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// Represents a set of parameters for URL loading.
    /// </summary>
    public sealed class LoadUrlParameters
    {
        /// <summary>
        /// Starts empty, so HttpHeaders is never null.
        /// </summary>
        private IEnumerable<HttpHeader> httpHeaders = new List<HttpHeader>();

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadUrlParameters"/> class.
        /// </summary>
        /// <param name="url">A URL for the navigation.</param>
        public LoadUrlParameters(string url)
        {
            // Null, empty and whitespace-only URLs are rejected.
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            Url = url;
        }

        /// <summary>
        /// Gets or sets the HTTP additional headers.
        /// </summary>
        /// <value>Returns the headers.</value>
        public IEnumerable<HttpHeader> HttpHeaders
        {
            get => httpHeaders;
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                // The sequence is enumerated here for validation and then stored as given. Later
                // changes to a mutable collection are therefore seen by this object.
                Validations.Collection.HasNoNullElements(value, nameof(value));
                httpHeaders = value;
            }
        }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <value>Returns the URL.</value>
        public string Url { get; }

        /// <summary>
        /// Gets or sets upload data for the HTTP POST request.
        /// </summary>
        /// <value>Returns upload data.</value>
        public UploadData UploadData { get; set; }
    }
}
