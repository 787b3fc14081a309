/*
 * Shows a standard single-file open dialog, started in the requested directory and filtered by the
 * requested extensions. It returns the chosen path or Cancel. The dialog is created and shown
 * inside the delegate given to Invoke, and its owner is taken from this.Parent.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using Microsoft.Win32;
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default open file handler.
    /// </summary>
    internal class DefaultOpenFileHandler : DialogHandlerBase,
        IHandler<OpenFileParameters, OpenFileResponse>
    {
        public DefaultOpenFileHandler(DependencyObject parent) : base(parent)
        {
        }

        public OpenFileResponse Handle(OpenFileParameters parameters)
        {
            var response = OpenFileResponse.Cancel();
            this.Invoke(() =>
            {
                // Multiselect is off, so FileName holds one path. The last CreateFilter argument
                // is false, so the filter gets no all-files entry.
                var dialog =
                    new OpenFileDialog
                    {
                        InitialDirectory = parameters.InitialDirectory,
                        Multiselect = false,
                        Filter = CreateFilter(parameters.FilterDescription, parameters.AcceptableExtensions, false)
                    };

                // A false or null result, for example closing the window, leaves the Cancel
                // response in place.
                if (dialog.ShowDialog(this.Parent) == true)
                {
                    response = OpenFileResponse.SelectFile(dialog.FileName);
                }
            });
            return response;
        }
    }
}
