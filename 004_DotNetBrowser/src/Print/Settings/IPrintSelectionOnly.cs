namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PrintingSelectionOnlyEnabled" /> setting.
    /// </summary>
    public interface IPrintSelectionOnly<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     If true, only print selection of the current page. If no text is selected, prints the entire page.
        /// </summary>
        bool PrintingSelectionOnlyEnabled { get; set; }
    }
}
