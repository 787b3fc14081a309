namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="DuplexMode" /> setting.
    /// </summary>
    public interface IDuplexMode<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Print duplex mode.
        /// </summary>
        DuplexMode DuplexMode { get; set; }
    }
}
