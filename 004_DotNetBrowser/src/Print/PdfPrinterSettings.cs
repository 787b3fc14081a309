using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// The settings of a <see cref="PdfPrinter{TPrintSettings}"/>.
    /// </summary>
    public static class PdfPrinter
    {
        /// <summary>
        /// The settings the PDF printer accepts for any content. The PDF printer requires the
        /// <see cref="IPdfFilePath{TPrintSettings}.PdfFilePath"/>.
        /// </summary>
        public interface ISettings<out TPrintSettings> : IPrintSettings,
            IOrientation<TPrintSettings>, IPageMargins<TPrintSettings>, IPageRanges<TPrintSettings>,
            IPagesPerSheet<TPrintSettings>, IPaperSize<TPrintSettings>, IPdfFilePath<TPrintSettings>,
            IScaling<TPrintSettings>
            where TPrintSettings : class, IPrintSettings
        {
        }

        /// <summary>
        /// The settings for saving HTML content to a PDF document.
        /// </summary>
        public interface IHtmlSettings : ISettings<IHtmlSettings>,
            IFooterTemplate<IHtmlSettings>, IHeaderTemplate<IHtmlSettings>,
            IPrintBackgrounds<IHtmlSettings>, IPrintHeaderFooter<IHtmlSettings>,
            IPrintSelectionOnly<IHtmlSettings>
        {
        }

        /// <summary>
        /// The settings for saving PDF content to a PDF document.
        /// </summary>
        public interface IPdfSettings : ISettings<IPdfSettings>, IFit<IPdfSettings>
        {
        }
    }
}
