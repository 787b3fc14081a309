namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="HeaderTemplate" /> setting.
    /// </summary>
    public interface IHeaderTemplate<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     The header HTML template for the printed page. This content is shown in the top margin edge of a printed page.
        /// </summary>
        string HeaderTemplate { get; set; }
    }
}
