/*
 * Lets the user choose which client certificate to present when the browser asks for one. Handle
 * returns Cancel at once for an empty list. Otherwise it queues a selection dialog through
 * Parent.BeginInvoke and waits on a TaskCompletionSource. It answers with the certificate held in
 * the dialog's view model, or with Cancel.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System.Linq;
    using System.Threading.Tasks;
    using Avalonia;
    using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
    using DotNetBrowser.AvaloniaUi.Extensions;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Net.Certificates;

    internal class DefaultSelectCertificateHandler : DialogHandlerBase,
                                                     IHandler<SelectCertificateParameters,
                                                         SelectCertificateResponse>
    {
        public DefaultSelectCertificateHandler(Visual parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Asks the user to pick a client certificate, even when there is only one, so no site is
        /// sent a certificate without consent.
        /// </summary>
        public SelectCertificateResponse Handle(SelectCertificateParameters parameters)
        {
            // Copied to an array once, so the source is enumerated a single time and the count
            // check and the list handed to the dialog see the same items.
            Certificate[] certificates = parameters.Certificates.ToArray();
            if (certificates.Length == 0)
            {
                // With no certificates there is nothing to choose, so no dialog is created and
                // nothing is queued.
                return SelectCertificateResponse.Cancel();
            }

            TaskCompletionSource<SelectCertificateResponse> tcs = new TaskCompletionSource<SelectCertificateResponse>();
            Parent.BeginInvoke(() =>
            {
                // This same instance becomes the dialog's DataContext, and the continuation reads
                // SelectedCertificate from it after the dialog closes. Whatever the dialog leaves
                // there is what gets sent.
                var model = new SelectCertificateDialogViewModel
                {
                    Message = parameters.Message,
                    DialogTitle = parameters.Title
                };

                CreateSelectCertificateDialog(model, certificates.ToList()).ShowDialog<bool>(GetOwnerWindow())
                                                                           .ContinueWith(t =>
                                                                           {
                                                                               // True (OK) selects model.SelectedCertificate, and
                                                                               // false (cancelling or closing the window) maps to
                                                                               // Cancel. Focus returns to the parent either way.
                                                                               tcs.TrySetResult(t.Result
                                                                                                    ? SelectCertificateResponse
                                                                                                        .Select(model
                                                                                                                    .SelectedCertificate)
                                                                                                    : SelectCertificateResponse
                                                                                                        .Cancel());
                                                                               FocusParent();
                                                                           });
            });
            // Blocks the caller until the dialog's continuation has set the response.
            return tcs.Task.Result;
        }
    }
}
