/*
 * Answers every print request with one stored response, which starts as cancel; the two switch
 * methods replace it for all later requests.
 */
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Browser.Handlers
{
    internal class DefaultPrintHandler : IHandler<RequestPrintParameters, RequestPrintResponse>
    {
        private RequestPrintResponse defaultResponse = RequestPrintResponse.Cancel();

        public RequestPrintResponse Handle(RequestPrintParameters parameters)
        {
            // The parameters are ignored, so the result depends only on the last switch call.
            return defaultResponse;
        }

        public void CancelAllRequests()
        {
            defaultResponse = RequestPrintResponse.Cancel();
        }

        public void ShowPrintPreviewForAllRequests()
        {
            defaultResponse = RequestPrintResponse.ShowPrintPreview();
        }
    }
}
