/*
 * Asks whether to store a login for a site, showing the URL in the title and the login in the
 * message. The dialog's bool result and its IsCanceled flag together choose among three responses,
 * which the blocked Handle returns once the UI-thread continuation sets one.
 */
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.Handlers;
using Avalonia;
using Avalonia.Controls;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultSavePasswordHandler : DialogHandlerBase, IHandler<SavePasswordParameters, SavePasswordResponse>
    {
        public DefaultSavePasswordHandler(Visual parent) : base(parent)
        {

        }
    
        public SavePasswordResponse Handle(SavePasswordParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<SavePasswordResponse>();
            
            Parent.BeginInvoke(() =>
            {
                var viewModel = new ActionDialogViewModel
                {
                    DialogTitle = $"Save the password for {parameters.Url}?",
                    OkActionText = "Save",
                    CancelActionText = "Never",
                    Message = $"Save the password for {parameters.Login}?"
                };

                // The dialog is kept in a variable because its IsCanceled flag is read after it
                // closes.
                var dialog = CreateActionDialog(viewModel);
                dialog
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        // Ignore is the fallback for a false result when IsCanceled is not set.
                        var result = SavePasswordResponse.Ignore;
            
                        // True maps to Save; a false result splits on dialog.IsCanceled, where set
                        // gives NeverSave and unset keeps Ignore.
                        if (t.Result)
                        {
                            result = SavePasswordResponse.Save;
                        }
                        else if (!t.Result && dialog.IsCanceled)
                        {
                            result = SavePasswordResponse.NeverSave;
                        }
                        
                        tcs.TrySetResult(result);
                        FocusParent();
                    });
            });
            
            return tcs.Task.Result;
        }
    }
}
