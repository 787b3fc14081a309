/*
 * Answers every screen-capture start request with one stored response, which is cancel by default.
 * The browser-view wiring switches it to show the source dialog when a view attaches and back to
 * cancel when the view detaches.
 */
using DotNetBrowser.Handlers;

namespace DotNetBrowser.Capture.Handlers
{
    internal class DefaultStartSessionHandler : IHandler<StartSessionParameters, StartSessionResponse>
    {
        private StartSessionResponse defaultResponse = StartSessionResponse.Cancel();

        public StartSessionResponse Handle(StartSessionParameters parameters)
        {
            return defaultResponse;
        }

        public void CancelAllRequests()
        {
            defaultResponse = StartSessionResponse.Cancel();
        }

        public void ShowSelectSourceDialogForAllRequests()
        {
            defaultResponse = StartSessionResponse.ShowSelectSourceDialog();
        }
    }
}
