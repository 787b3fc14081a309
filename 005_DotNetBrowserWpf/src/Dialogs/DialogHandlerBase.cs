/*
 * Shared base for dialog handlers tied to a WPF parent element. It finds the parent's window to
 * own new dialogs, builds file-dialog filter strings and hands focus back to the parent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DotNetBrowser.Windows;
using DotNetBrowser.Wpf.Extensions;

namespace DotNetBrowser.Wpf.Dialogs
{
    public class DialogHandlerBase
    {
        public DependencyObject Parent { get; }

        public DialogHandlerBase(DependencyObject parent)
        {
            // A null parent is rejected here, so every other member can use Parent without
            // checking.
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            Parent = parent;
        }

        internal CustomizableDialog CreateCustomizableDialog(string title, string message, string okActionText)
        {
            // Owner is taken from the parent's window, so the dialog is tied to that window rather
            // than shown free-standing.
            var dialog = new CustomizableDialog
                             {
                                 DialogTitle = title,
                                 Message = message,
                                 OkActionText = okActionText,
                                 Owner = GetOwnerWindow()
                             };
            return dialog;
        }

        internal string CreateFilter(
            string filterDescription,
            IEnumerable<string> acceptableExtensions,
            bool isAllFilesEnabled = false) =>
            FileDialogFilter.Create(filterDescription, acceptableExtensions, isAllFilesEnabled);

        internal Window GetOwnerWindow()
        {
            return Parent.GetParentWindow();
        }

        internal void ParentControlFocus()
        {
            // Focus is requested in a callback given to BeginInvoke rather than inline; a parent
            // that is not a UIElement is left unfocused.
            this.BeginInvoke(() =>
            {
                if (Parent is UIElement uiElement)
                {
                    uiElement.Focus();
                }
            });
        }
    }
}
