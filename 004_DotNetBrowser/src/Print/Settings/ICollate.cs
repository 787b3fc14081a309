namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="CollatePrintingEnabled" /> setting.
    /// </summary>
    public interface ICollate<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Whether to collate printed copies.
        /// </summary>
        bool CollatePrintingEnabled { get; set; }
    }
}
