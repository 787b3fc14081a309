using System.Collections.Generic;
using DotNetBrowser.Net;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// Specifies parameters of the <see cref="IBrowser.LoadUrl"/> method.
    /// </summary>
    public sealed class LoadUrlParameters
    {
        /// <summary>
        /// An additional HTTP header that should be sent within HTTP request.
        /// </summary>
        public IEnumerable<HttpHeader> HttpHeaders
        {
            // Starts as an empty list, never null.
            get => httpHeaders;
            set
            {
                // Null collections and null elements are rejected. The collection itself is stored
                // by reference, not copied.
                Validations.Object.NotNull(value, nameof(value));
                Validations.Collection.HasNoNullElements(value, nameof(value));
                httpHeaders = value;
            }
        }

        /// <summary>
        /// The binary data to be uploaded within HTTP request.
        /// </summary>
        public UploadData UploadData { get; set; }

        /// <summary>
        /// URL to load.
        /// </summary>
        public string Url { get; }

        private IEnumerable<HttpHeader> httpHeaders = new List<HttpHeader>();

        /// <summary>
        /// Creates a new <see cref="LoadUrlParameters"/> instance with the specified parameters.
        /// </summary>
        /// <param name="url">The URL to load.</param>
        public LoadUrlParameters(string url)
        {
            // A null, empty or whitespace URL throws here.
            Validations.String.NotNullOrWhitespace(url, nameof(url));
            Url = url;
        }
    }
}
