using System;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Helper class to provide data to be submitted to server with form. Use this to send multipart form
    /// requests or handle file uploads.
    /// </summary>
    public sealed class FileValue : IFileValue
    {
        /// <summary>
        /// Returns the file bytes array.
        /// <para>
        /// NOTE: This property will return valid value only if this <see cref="IFileValue"/> was created with a byte
        /// array as <c>bytes</c> argument. Otherwise it will return <c>null</c>.
        /// </para>
        /// </summary>
        public byte[] Bytes { get; }

        /// <summary>
        /// Returns a media type of file. The valid values could be found at
        /// <a href="https://www.freeformatter.com/mime-types-list.html">mime types list</a>.
        /// </summary>
        public MimeType ContentType { get; }

        /// <summary>
        /// Returns a file name of the file.
        /// </summary>
        public string FileName { get; }

        /// <summary>
        /// Returns file path where file is located on the device.
        /// <para>
        /// NOTE: This property will return valid value only if this <see cref="IFileValue"/> was created with
        /// <c>filePath</c> argument. Otherwise it will return empty string.
        /// </para>
        /// </summary>
        public string FilePath { get; } = string.Empty;

        /// <summary>
        /// Creates a new instance of <see cref="FileValue" /> class.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="contentType">The content type of the file. Pass <c>null</c> to make the type of
        ///    <c>ApplicationOctetStream</c>.
        /// </param>
        /// <param name="filePath">The path to the file.</param>
        public FileValue(string fileName, MimeType contentType, string filePath)
        {
            // A whitespace-only name is rejected the same as null or empty.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("The file name property cannot be null or empty string.");
            }
            // Because the path is required here, FilePath is non-empty only for this form. The
            // bytes form keeps the empty default, and Bytes stays null here.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentException("The file path property cannot be null or empty string.");
            }

            FileName = fileName;
            FilePath = filePath;
            // A null type falls back to application/octet-stream, so ContentType is never null.
            ContentType = contentType ?? MimeType.ApplicationOctetStream;
        }

        /// <summary>
        /// Creates a new instance of <see cref="FileValue" /> class.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="contentType">The content type of the file. Pass <c>null</c> to make the type of
        /// <c>ApplicationOctetStream</c>.</param>
        /// <param name="bytes">The array of the file bytes.</param>
        public FileValue(string fileName, MimeType contentType, byte[] bytes)
        {
            // The bytes form rejects a bad name too, but FilePath keeps its empty-string default.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("The file name property cannot be null or empty string.");
            }

            FileName = fileName;
            // Null bytes throw an ArgumentException, not an ArgumentNullException. An empty array
            // is accepted.
            Bytes = bytes ?? throw new ArgumentException("The bytes array property cannot be null.");
            ContentType = contentType ?? MimeType.ApplicationOctetStream;
        }
    }
}
