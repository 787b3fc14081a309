/*
 * Handles a browser alert by showing a CustomizableDialog with the given title, message and OK
 * caption. The handler is not a FrameworkElement, so Invoke runs this synchronously on the
 * application dispatcher and Handle blocks until the dialog closes. Focus then returns to the
 * parent control.
 */
using System.Windows;
using DotNetBrowser.Wpf.Extensions;
using DotNetBrowser.Handlers;
using DotNetBrowser.Browser.Dialogs.Handlers;

namespace DotNetBrowser.Wpf.Dialogs
{
    internal class DefaultAlertHandler : DialogHandlerBase, IHandler<AlertParameters>
    {
        public DefaultAlertHandler(DependencyObject parent) : base(parent)
        {
        }

        public void Handle(AlertParameters parameters)
        {
            this.Invoke(() =>
            {
                CustomizableDialog dialog = CreateCustomizableDialog(parameters.Title,
                    parameters.Message,
                    parameters.OkActionText);
                dialog.ShowDialog();
                ParentControlFocus();
            });
        }
    }
}
