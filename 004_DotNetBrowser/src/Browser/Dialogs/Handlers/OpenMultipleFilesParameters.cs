/*
 * Parameters for choosing several files. They add nothing beyond the browser, filter description
 * and acceptable extensions held by the base type.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Open multiple files" dialog parameters.
    /// </summary>
    public sealed class OpenMultipleFilesParameters : FilteredFileChooserParameters
    {
        internal OpenMultipleFilesParameters(
            IBrowser browser, string filterDescription, IEnumerable<string> acceptableExtensions)
            : base(browser, filterDescription, acceptableExtensions)
        {
        }
    }
}
