using DotNetBrowser.Validation;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Data that is sent to the server, encoded as multipart/form-data. Either the <see cref="FileValue"/> or
    /// <see cref="StringValue"/> must be non-empty. If the <see cref="FileValue"/> is provided, the data will be
    /// interpreted as a file. If a <see cref="StringValue"/> is provided, the data is sent as a regular form value.
    /// </summary>
    public sealed class MultipartFormDataKeyValuePair
    {
        /// <summary>
        /// The file to be sent with the multipart form data. <br/>
        /// Either the <see cref="FileValue"/> or <see cref="StringValue"/> must be set. If string is provided, the
        /// data will be sent as a regular form value.
        /// </summary>
        public IFileValue FileValue { get; }

        /// <summary>
        /// Specifies the key for the <see cref="MultipartFormDataKeyValuePair"/>.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The string value to be sent with the multipart form data. <br/>
        /// Either the <see cref="FileValue"/> or <see cref="StringValue"/> must be set. If string is provided, the
        /// data will be sent as a regular form value.
        /// </summary>
        public string StringValue { get; } = string.Empty;

        /// <inheritdoc cref="MultipartFormDataKeyValuePair" />
        /// <param name = "key">The name of the multipart form data.</param>
        /// <param name = "value">The value of the multipart form data property.
        /// <br><see cref="FileValue.FileName"/> property cannot be null or empty.
        /// <br><see cref="FileValue.FilePath"/> property cannot be null or empty when the value is read from the file. Or
        /// <see cref="FileValue.Bytes"/> property cannot be null.</br>
        /// </param>
        public MultipartFormDataKeyValuePair(string key, FileValue value)
        {
            // Key and value are both required. A pair built this way has FileValue set and
            // StringValue left empty.
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            Validations.Object.NotNull(value, nameof(value));
            Key = key;
            FileValue = value;
        }

        /// <inheritdoc cref="MultipartFormDataKeyValuePair" />
        /// <param name = "key">The name of the multipart form data.</param>
        /// <param name = "value">The value of the multipart form data property.</param>
        public MultipartFormDataKeyValuePair(string key, string value)
        {
            // An empty string value is allowed, but not null. A pair built this way has FileValue
            // null.
            Validations.String.NotNullOrWhitespace(key, nameof(key));
            Validations.Object.NotNull(value, nameof(value));
            Key = key;
            StringValue = value;
        }
    }
}
