/*
 * Gives an upload handler the request's upload data along with the network and UrlRequest.
 */
namespace DotNetBrowser.Net.Handlers
{
    public sealed class SendUploadDataParameters : UrlRequestParameters
    {
        public IUploadData UploadData { get; }

        internal SendUploadDataParameters(INetwork network, UrlRequest request, IUploadData uploadData) : base(network, request)
        {
            UploadData = uploadData;
        }
    }
}
