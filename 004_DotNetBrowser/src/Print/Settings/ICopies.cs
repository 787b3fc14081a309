namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="Copies" /> setting.
    /// </summary>
    public interface ICopies<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Number of copies to print.
        /// </summary>
        int Copies { get; set; }
    }
}
