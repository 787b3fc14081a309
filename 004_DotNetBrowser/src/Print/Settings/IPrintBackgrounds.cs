namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PrintingBackgroundsEnabled" /> setting.
    /// </summary>
    public interface IPrintBackgrounds<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     If true, the printing background graphics will be printed. Otherwise, web page background will be ignored.
        /// </summary>
        bool PrintingBackgroundsEnabled { get; set; }
    }
}
