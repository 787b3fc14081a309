using DotNetBrowser.Browser;

namespace DotNetBrowser.Extensions.Handlers
{
    /// <summary>
    /// The parameters, which represent the currently opened extension's popup.
    /// </summary>
    public sealed class OpenExtensionPopupParameters
    {
        /// <summary>
        /// The popup browser, URL and extension are stored as given, and the constructor is
        /// internal, so only the library builds these parameters.
        /// </summary>
        internal OpenExtensionPopupParameters(IBrowser popupBrowser, string url, IExtension extension)
        {
            PopupBrowser = popupBrowser;
            Url = url;
            Extension = extension;
        }

        /// <summary>
        /// Gets the <see cref="IBrowser"/> instance containing the extension's popup.
        /// </summary>
        public IBrowser PopupBrowser { get; }

        /// <summary>
        /// Gets the popup's URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Gets the extension, which popup is opened.
        /// </summary>
        public IExtension Extension { get; }
    }
}
