/*
 * Asks whether to save the password for a site and login, and maps the dialog outcome onto three
 * responses: Save, NeverSave or Ignore. The cancel button is labelled "Never", and the dialog's
 * IsCanceled flag separates it from other ways of closing.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Passwords.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default Save password confirmation.
    /// </summary>
    internal class DefaultSavePasswordHandler : DialogHandlerBase,
        IHandler<SavePasswordParameters, SavePasswordResponse>
    {
        internal DefaultSavePasswordHandler(DependencyObject parent) : base(parent)
        {
        }

        public SavePasswordResponse Handle(SavePasswordParameters parameters)
        {
            var response = SavePasswordResponse.Ignore;
            this.Invoke(() =>
            {
                var dialog = new ActionDialog
                {
                    DialogTitle = $"Save the password for {parameters.Url}?",
                    OkActionText = "Save",
                    CancelActionText = "Never",
                    Message = $"Save the password for {parameters.Login}?",
                    Owner = this.GetOwnerWindow()
                };
                // Cases: true gives Save. False with IsCanceled set gives NeverSave. Null, or
                // false without IsCanceled, keeps Ignore, so the site may be asked again.
                var result = dialog.ShowDialog();

                if (result ?? false)
                {
                    response = SavePasswordResponse.Save;
                }
                else if (result == false && dialog.IsCanceled)
                {
                    response = SavePasswordResponse.NeverSave;
                }

                this.ParentControlFocus();
            });
            return response;
        }
    }
}
