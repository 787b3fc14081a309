using System.Collections.Generic;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Contains data to be sent to the HTTP server.
    /// </summary>
    public sealed class BytesData : UploadData, IUploadData<IReadOnlyList<byte>>
    {
        internal override UploadDataType DataType => UploadDataType.Bytes;

        /// <summary>
        /// Specifies the data to be sent to the HTTP server.
        /// </summary>
        public IReadOnlyList<byte> Data { get; }

        /// <inheritdoc cref="BytesData" />
        /// <param name = "data">The data to be sent.</param>
        public BytesData(byte[] data)
        {
            // The array reference is kept, not copied, so later changes to it show through Data.
            // Null is stored as is.
            Data = data;
        }

        /// <inheritdoc cref="BytesData" />
        /// <param name = "data">The data to be sent.</param>
        public static implicit operator BytesData(byte[] data)
        {
            // This lets a byte[] be passed wherever BytesData is expected.
            return new BytesData(data);
        }
    }
}
