/*
 * Shows a PDF save dialog on the parent control's UI thread and returns the chosen file path, or a
 * cancel response if the user dismisses it.
 */
using System.Windows.Forms;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms.Dialogs
{
    internal class DefaultSaveAsPdfHandler : 
        DialogHandlerBase, IHandler<SaveAsPdfParameters, SaveAsPdfResponse>
    {
        public DefaultSaveAsPdfHandler(Control parent) : base(parent)
        {
        }

        public SaveAsPdfResponse Handle(SaveAsPdfParameters parameters)
        {
            // Any result other than OK leaves this cancel response in place.
            var response = SaveAsPdfResponse.Cancel();

            // The lambda assigns the captured response, which is returned after this call.
            Parent.InvokeInUIThread(() =>
            {
                var dialog = new SaveFileDialog
                {
                    Filter = "PDF document (*.pdf)|*.pdf",
                    InitialDirectory = parameters.SuggestedDirectory,
                    FileName = parameters.SuggestedFileName
                };

                // Owning the dialog by Parent keeps it modal over the browser control.
                var result = dialog.ShowDialog(Parent);
                if (result == DialogResult.OK)
                {
                    response = SaveAsPdfResponse.SaveToFile(dialog.FileName);
                }
            });

            return response;
        }
    }
}
