namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PrintingHeaderFooterEnabled" /> setting.
    /// </summary>
    public interface IPrintHeaderFooter<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     If true, header and footer sections are displayed when layout of printed page is generated. Otherwise, header and
        ///     footer will be hidden. False by default.
        /// </summary>
        bool PrintingHeaderFooterEnabled { get; set; }
    }
}
