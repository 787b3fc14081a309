namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="FooterTemplate" /> setting.
    /// </summary>
    public interface IFooterTemplate<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     The footer HTML template for the printed page. This content is shown in the bottom margin edge of a printed page.
        /// </summary>
        string FooterTemplate { get; set; }
    }
}
