namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="Scaling" /> setting.
    /// </summary>
    public interface IScaling<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Scaling factor to apply when rendering for printing.
        /// </summary>
        Scaling Scaling { get; set; }
    }
}
