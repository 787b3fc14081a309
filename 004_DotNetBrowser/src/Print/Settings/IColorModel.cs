namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="ColorModel" /> setting.
    /// </summary>
    public interface IColorModel<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Color model.
        /// </summary>
        ColorModel ColorModel { get; set; }
    }
}
