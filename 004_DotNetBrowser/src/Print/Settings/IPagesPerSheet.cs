namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PagesPerSheet" /> setting.
    /// </summary>
    public interface IPagesPerSheet<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     The number of pages to appear on one side of a sheet of paper.
        /// </summary>
        PagesPerSheet PagesPerSheet { get; set; }
    }
}
