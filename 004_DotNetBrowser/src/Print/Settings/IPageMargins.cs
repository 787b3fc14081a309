namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PageMargins" /> setting.
    /// </summary>
    public interface IPageMargins<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Print page margins. If not specified, the default margins are 0.4 inches (1 cm).
        /// </summary>
        PageMargins PageMargins { get; set; }
    }
}
