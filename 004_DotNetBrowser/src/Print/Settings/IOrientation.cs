namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="Orientation" /> setting.
    /// </summary>
    public interface IOrientation<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Determines whether print orientation is landscape or portrait. The default orientation is portrait.
        /// </summary>
        Orientation Orientation { get; set; }
    }
}
