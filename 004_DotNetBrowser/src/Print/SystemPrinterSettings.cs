using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// The settings of a <see cref="SystemPrinter{TPrintSettings}"/>.
    /// </summary>
    public static class SystemPrinter
    {
        /// <summary>
        /// The settings a system printer accepts for any content.
        /// </summary>
        public interface ISettings<out TPrintSettings> : IPrintSettings,
            ICollate<TPrintSettings>, IColorModel<TPrintSettings>, ICopies<TPrintSettings>,
            IDuplexMode<TPrintSettings>, IOrientation<TPrintSettings>, IPageMargins<TPrintSettings>,
            IPageRanges<TPrintSettings>, IPagesPerSheet<TPrintSettings>, IPaperSize<TPrintSettings>,
            IScaling<TPrintSettings>
            where TPrintSettings : class, IPrintSettings
        {
        }

        /// <summary>
        /// The settings for printing HTML content on a system printer.
        /// </summary>
        public interface IHtmlSettings : ISettings<IHtmlSettings>,
            IFooterTemplate<IHtmlSettings>, IHeaderTemplate<IHtmlSettings>,
            IPrintBackgrounds<IHtmlSettings>, IPrintHeaderFooter<IHtmlSettings>,
            IPrintSelectionOnly<IHtmlSettings>
        {
        }

        /// <summary>
        /// The settings for printing PDF content on a system printer.
        /// </summary>
        public interface IPdfSettings : ISettings<IPdfSettings>, IFit<IPdfSettings>
        {
        }
    }
}
