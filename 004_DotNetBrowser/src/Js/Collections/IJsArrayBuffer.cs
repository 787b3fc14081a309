namespace DotNetBrowser.Js.Collections {
    /// <summary>
    /// Generic raw binary data buffer. This can not be used directly,
    /// but can be used to create typed array views, DataView objects,
    /// or other constructs that use the buffer.
    /// </summary>
    public interface IJsArrayBuffer {
        /// <summary>
        /// The length of the buffer in bytes.
        /// </summary>
        long Count { get; }

        /// <summary>
        /// Converts the array to a byte array.
        /// </summary>
        /// <returns>The byte array.</returns>
        byte[] ToByteArray();
    }
}
