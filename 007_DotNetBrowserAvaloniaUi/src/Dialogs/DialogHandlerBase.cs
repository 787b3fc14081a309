/*
 * Base for the Avalonia dialog handlers, holding the Parent visual and deriving from it what a
 * handler needs to show UI. The handlers shown build a dialog with a Create method, which also
 * records Owner, and show it modally against GetOwnerWindow(). Afterwards they restore focus with
 * FocusParent or UnfocusFocusBrowser. Window and storage lookups call TopLevel.GetTopLevel(Parent)
 * each time, so they reflect Parent's current place in the visual tree.
 */
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Events;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Input;
    using Avalonia.Platform.Storage;
    using DotNetBrowser.Browser;
    using DotNetBrowser.Engine;
    using DotNetBrowser.Net.Certificates;

    public class DialogHandlerBase
    {
        public Visual Parent { get; }
        internal Window Owner { get; private set; }

        public DialogHandlerBase(Visual parent)
        {
            // A null parent is rejected here, so the other members use Parent without checks.
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
        }

        protected internal void FocusParent()
        {
            // Focus is queued rather than run inline, and it only happens when Parent implements
            // IInputElement.
            Parent.BeginInvoke(() => (Parent as IInputElement)?.Focus(NavigationMethod.Unspecified));
        }

        protected internal IStorageProvider GetStorageProvider()
        {
            return TopLevel.GetTopLevel(Parent)?.StorageProvider;
        }

        protected internal void UnfocusFocusBrowser(IBrowser browser)
        {
            // Only off-screen rendering gets the focus bounce, and in other modes nothing happens.
            if (browser.Engine.Options.RenderingMode == RenderingMode.OffScreen)
            {
                EventHandler<FocusLostEventArgs> focusLostHandler = null;
                // Declared null first so the lambda can unsubscribe itself, which means one
                // Unfocus leads to at most one Focus. Focus is skipped if the browser was disposed
                // meanwhile.
                focusLostHandler = (sender, e) =>
                {
                    browser.FocusLost -= focusLostHandler;
                    if (!browser.IsDisposed)
                    {
                        browser.Focus();
                    }
                };
                // Subscribing before Unfocus ensures a FocusLost raised by that call is not
                // missed.
                browser.FocusLost += focusLostHandler;
                browser.Unfocus();
            }
        }

        internal ActionDialog CreateActionDialog(ActionDialogViewModel model)
        {
            var owner = new ActionDialog
            {
                DataContext = model
            };
            Owner = GetOwnerWindow();
            return owner;
        }

        internal AuthenticationDialog CreateAuthenticationDialog(AuthenticationDialogViewModel model)
        {
            var owner = new AuthenticationDialog
            {
                DataContext = model
            };
            Owner = GetOwnerWindow();
            return owner;
        }

        internal CustomizableDialog CreateCustomizableDialog(CustomizableDialogViewModel model)
        {
            var owner = new CustomizableDialog
            {
                DataContext = model
            };
            Owner = GetOwnerWindow();
            return owner;
        }

        internal IReadOnlyList<FilePickerFileType> CreateFilter(string filterDescription, IEnumerable<string> acceptableExtensions, bool isAllFilesEnabled = true)
        {
            string[] extensions = acceptableExtensions.ToArray();
            var filter = new List<FilePickerFileType>();
            if (extensions.Length > 0)
            {
                // Example: "Images" with png and jpg gives patterns *.png and *.jpg, then All
                // unless isAllFilesEnabled is false. An empty list yields All alone.
                filter.Add(new FilePickerFileType(filterDescription) { Patterns = extensions.Select(e => "*." + e).ToList() });
            }

            if (extensions.Length == 0 || isAllFilesEnabled)
            {
                filter.Add(FilePickerFileTypes.All);
            }

            return filter;
        }

        internal SelectCertificateDialog CreateSelectCertificateDialog(SelectCertificateDialogViewModel model, List<Certificate> certificates)
        {
            var owner = new SelectCertificateDialog(certificates)
            {
                DataContext = model
            };
            Owner = GetOwnerWindow();
            return owner;
        }

        internal UserDataProfileDialog CreateUserDataProfileDialog(UserDataProfileDialogViewModel model)
        {
            var owner = new UserDataProfileDialog
            {
                DataContext = model
            };
            Owner = GetOwnerWindow();
            return owner;
        }

        internal Window GetOwnerWindow()
        {
            // Returns null when Parent has no top level or its top level is not a Window.
            return TopLevel.GetTopLevel(Parent) as Window;
        }
    }
}
