namespace DotNetBrowser.Net {
    /// <summary>
    /// File value.
    /// </summary>
    public interface IFileValue {
        /// <summary>
        /// The bytes of this file.
        /// </summary>
        byte[] Bytes { get; }

        /// <summary>
        /// The content type of this file.
        /// </summary>
        MimeType ContentType { get; }

        /// <summary>
        /// The name of this file
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// The path to this file.
        /// </summary>
        string FilePath { get; }
    }
}
