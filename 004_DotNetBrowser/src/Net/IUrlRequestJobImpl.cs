using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Net {
    /// <summary>
    /// Internal backing for a URL request job. Bytes written go to the native response buffer, so
    /// the response line and headers must be written before the body for requests such as POST to
    /// succeed. Complete or Fail ends the job and lets Chromium continue with other URL requests;
    /// IsClosed reports whether the job has ended. The async writes copy the given bytes into a
    /// native array before writing, so the caller's array can be reused once the copy is made. In
    /// the ranged overloads, offset and count select bytes from data, for example offset 4 and
    /// count 10 writes bytes 4 through 13. Id tells apart requests that share one URL.
    /// </summary>
    internal interface IUrlRequestJobImpl : IAutoDisposable {
        /// <summary>
        /// Allows to differentiate between different URL requests for the same URL.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Determines whether the URL request job is closed or not.
        /// </summary>
        bool IsClosed { get; }

        /// <summary>
        /// Completes this URL request job, allowing Chromium to continue processing other
        /// URL requests.
        /// </summary>
        void Complete();

        /// <summary>
        /// Fails this URL request job, allowing Chromium to continue processing other
        /// URL requests.
        /// </summary>
        void Fail();

        /// <summary>
        /// Writes the byte array to the this URL request job Response Buffer. To successfully
        /// execute some URL requests (for example, POST) you must operate with Request
        /// Body and Response Line, Headers and Body.
        /// </summary>
        /// <param name="data">Bytes written to the buffer.</param>
        void Write(byte[] data);

        /// <summary>
        /// Writes the specified number of the bytes to the this URL request job Response
        /// Buffer. To successfully execute some URL requests (for example, POST) you must
        /// operate with Request Body and Response Line, Headers and Body.
        /// </summary>
        /// <param name="data">Array of bytes</param>
        /// <param name="offset">The offset in the array</param>
        /// <param name="count">The number of bytes to be written to the buffer</param>
        void Write(byte[] data, int offset, int count);

        /// <summary>
        /// Async version of URL request writing to response buffer. Copies the data to a Chromium native array and initiates
        /// an asynchronous operation that writes this native array to the native response
        /// buffer of the specified native URL request job object.
        /// </summary>
        /// <param name="data">Bytes to write</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Write(byte[])"/>
        Task WriteAsync(byte[] data);

        /// <summary>
        /// Async version of URL request writing to response buffer. Copies the specified number of
        /// bytes from the .NET buffer to a Chromium native array and initiates an
        /// asynchronous operation that writes this native array to the native response
        /// buffer of the specified native URL request job object.
        /// </summary>
        /// <param name="data">Array of bytes</param>
        /// <param name="offset">The offset in the array</param>
        /// <param name="count">The number of bytes to be written to the buffer</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Write(byte[], int, int)"/>
        Task WriteAsync(byte[] data, int offset, int count);
    }
}
