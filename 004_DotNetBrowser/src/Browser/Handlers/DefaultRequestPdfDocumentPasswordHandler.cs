/*
 * Answers every PDF password request with one stored response, which starts as Cancel; the two
 * switch methods replace it with one of the shared static response instances for all later
 * requests.
 */
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Browser.Handlers
{
    internal class DefaultRequestPdfDocumentPasswordHandler : IHandler<RequestPdfDocumentPasswordParameters,
        RequestPdfDocumentPasswordResponse>
    {
        private RequestPdfDocumentPasswordResponse defaultResponse = RequestPdfDocumentPasswordResponse.Cancel;

        public RequestPdfDocumentPasswordResponse Handle(RequestPdfDocumentPasswordParameters parameters)
        {
            // The parameters are ignored, so the result depends only on the last switch call.
            return defaultResponse;
        }

        public void CancelAllRequests()
        {
            defaultResponse = RequestPdfDocumentPasswordResponse.Cancel;
        }

        public void ShowPasswordDialogForAllRequests()
        {
            defaultResponse = RequestPdfDocumentPasswordResponse.ShowPasswordDialog;
        }
    }
}
