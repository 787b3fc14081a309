/*
 * Lets the user pick several files at once through a multiselect OpenFileDialog filtered by the
 * parameters' description and extensions. Unlike the single-file handler, it does not set an
 * initial directory. The outcome is stored from inside InvokeInUIThread in a captured local, and
 * only a non-empty selection replaces the default Cancel.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Linq;
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="OpenMultipleFilesParameters"/>.
    /// </summary>
    internal class DefaultOpenMultipleFilesHandler : DialogHandlerBase,
        IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultOpenMultipleFilesHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public OpenMultipleFilesResponse Handle(OpenMultipleFilesParameters parameters)
        {
            // This Cancel value is returned for a dismissed dialog and for an OK close with no
            // files.
            OpenMultipleFilesResponse response = OpenMultipleFilesResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                OpenFileDialog dialog = new OpenFileDialog
                {
                    Multiselect = true,
                    Filter = CreateFilter(parameters.FilterDescription, parameters.AcceptableExtensions, false)
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // FileNames lists the full paths of all selected files, one entry for each
                    // file.
                    var files = dialog.FileNames;

                    // Any guards against an empty array, so an empty selection is reported as
                    // Cancel rather than as SelectFiles with nothing in it.
                    if (files.Any())
                    {
                        response = OpenMultipleFilesResponse.SelectFiles(files);
                    }
                }
            });

            return response;
        }
    }
}
