/*
 * Builds the engine's job options for a request: the status code as an int and the headers
 * converted to the engine's format.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Net.Handlers;

namespace DotNetBrowser.Net
{
    internal static class UrlRequestJobOptionsExtensions
    {
        /// <summary>
        /// The options of a job that answers <paramref name="request"/>: its status and headers.
        /// </summary>
        public static Internal.Rpc.UrlRequestJobOptions ToUrlRequestJobOptionsRpc(this UrlRequestJobOptions options,
                                                                                  UrlRequest request)
        {
            // The request id ties these options to the intercepted request whose job will use
            // them.
            var rpcOptions = new Internal.Rpc.UrlRequestJobOptions
            {
                UrlRequestId = new UrlRequestId {Value = request.Id},
                HttpStatus = (int) options.HttpStatusCode
            };
            rpcOptions.HttpHeader.AddRange(options.Headers.ToHttpHeadersRpc());
            return rpcOptions;
        }
    }
}
