namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PaperSize" /> setting.
    /// </summary>
    public interface IPaperSize<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Paper (page) size to use for printing.
        /// </summary>
        PaperSize PaperSize { get; set; }
    }
}
