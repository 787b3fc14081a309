/*
 * Copies a Stream's contents into a UrlRequestJob in chunks, either synchronously or
 * asynchronously; neither method calls Complete or Fail afterwards.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DotNetBrowser.Validation;
using System.Threading;

namespace DotNetBrowser.Net
{
    public static class UrlRequestJobExtensions
    {
        /// <summary>
        /// Default chunk size in bytes. Each call allocates its buffer once and reuses it for every
        /// read.
        /// </summary>
        private const int BufferSize = 81920;
        private const int MaxBufferSize = int.MaxValue - 56;

        public static void Write(this UrlRequestJob job, Stream stream, int bufferSize = BufferSize)
        {
            Validations.Object.NotNull(job, nameof(job));
            Validations.Object.NotNull(stream, nameof(stream));
            Validations.Integer.InRange(bufferSize, 1, MaxBufferSize, nameof(bufferSize));

            var buffer = new byte[bufferSize];
            int bytesRead;
            // Reads until Read returns 0 and writes only bytesRead bytes each time. For example,
            // 200000 bytes with the default size give writes of 81920, 81920 and 36160.
            while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                job.Write(buffer, 0, bytesRead);
            }
        }

        public static async Task WriteAsync(this UrlRequestJob job, Stream stream, CancellationToken cancellationToken = default, int bufferSize = BufferSize)
        {
            Validations.Object.NotNull(job, nameof(job));
            Validations.Object.NotNull(stream, nameof(stream));
            Validations.Integer.InRange(bufferSize, 1, MaxBufferSize, nameof(bufferSize));

            var buffer = new byte[bufferSize];
            int bytesRead;
            // The token is passed only to ReadAsync, so it cancels reads; WriteAsync gets no
            // token, and a write already started runs to its end.
            while ((bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) > 0)
            {
                await job.WriteAsync(buffer, 0, bytesRead).ConfigureAwait(false);
            }
        }
    }
}
