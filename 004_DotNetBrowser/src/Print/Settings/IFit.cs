namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="Fit" /> setting.
    /// </summary>
    public interface IFit<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     What the web page should fit to when rendering for printing.
        /// </summary>
        Fit Fit { get; set; }
    }
}
