namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Linq;
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default select certificate handler.
    /// </summary>
    internal class DefaultSelectCertificateHandler : DialogHandlerBase,
        IHandler<SelectCertificateParameters, SelectCertificateResponse>
    {
        public DefaultSelectCertificateHandler(DependencyObject parent) : base(parent)
        {
        }

        /// <summary>
        /// Skips the dialog when there are no client certificates; otherwise the user chooses, even
        /// from one, so no site is sent a certificate without consent.
        /// </summary>
        public SelectCertificateResponse Handle(SelectCertificateParameters parameters)
        {
            // Copied into an array once, so the count and the dialog use the same snapshot.
            var certificates = parameters.Certificates.ToArray();
            if (certificates.Length == 0)
            {
                // Without certificates there is nothing to select, so the answer is Cancel right
                // away.
                return SelectCertificateResponse.Cancel();
            }

            var status = SelectCertificateResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog =
                    new SelectCertificateDialog
                    {
                        Message = parameters.Message,
                        DialogTitle = parameters.Title,
                        Certificates = certificates
                    };
                // SelectedCertificate is read only after a true result.
                if (dialog.ShowDialog() == true)
                {
                    status = SelectCertificateResponse.Select(dialog.SelectedCertificate);
                }

                this.ParentControlFocus();
            });
            return status;
        }
    }
}
