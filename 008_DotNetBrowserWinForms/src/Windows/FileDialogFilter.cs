/*
 * Joins a description and wildcard patterns into one description|pattern pair of the dialog filter
 * syntax, with the all-files pair optionally after it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DotNetBrowser.Windows
{
    /// <summary>
    /// The filter string of the Windows file dialogs, shared by the Windows Forms and WPF handlers.
    /// </summary>
    internal static class FileDialogFilter
    {
        private const string AllFilesFilter = "All files(*.*)|*.*";

        internal static string Create(
            string filterDescription,
            IEnumerable<string> acceptableExtensions,
            bool isAllFilesEnabled = false)
        {
            // Read into an array once so the count check and the join use the same items.
            var extensions = acceptableExtensions.ToArray();

            // With no extensions, the description and flag are ignored.
            if (extensions.Length == 0)
            {
                return AllFilesFilter;
            }

            // Example: "Images", ["png", "jpg"] and true give "Images|*.png;*.jpg|All
            // files(*.*)|*.*".
            var result = new StringBuilder()
                    .Append(filterDescription)
                    .Append('|')
                    .Append(string.Join(";", extensions.Select(s =>$"*.{s}")));

            if (isAllFilesEnabled)
            {
                result.Append('|').Append(AllFilesFilter);
            }

            return result.ToString();
        }
    }
}
