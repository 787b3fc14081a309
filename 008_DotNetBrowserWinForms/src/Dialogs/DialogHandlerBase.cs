using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotNetBrowser.Windows;

namespace DotNetBrowser.WinForms.Dialogs
{
    public class DialogHandlerBase
    {
        public Control Parent { get; }

        /// <summary>
        /// The parent must not be null; the owner form, the UI thread and focus depend on it.
        /// </summary>
        public DialogHandlerBase(Control parent)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
        }

        internal string CreateFilter(
            string filterDescription,
            IEnumerable<string> acceptableExtensions,
            bool isAllFilesEnabled = false) =>
            FileDialogFilter.Create(filterDescription, acceptableExtensions, isAllFilesEnabled);

        /// <summary>
        /// The dialog is owned by the parent's form, so it centers on and stays above that form.
        /// </summary>
        internal Form GetOwnerForm()
        {
            return Parent.FindForm();
        }
    }
}
