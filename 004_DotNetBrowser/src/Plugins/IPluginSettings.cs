namespace DotNetBrowser.Plugins
{
    /// <summary>
    ///     Browser plugin settings.
    /// </summary>
    public interface IPluginSettings : IAutoDisposable
    {
        /// <summary>
        ///     Gets or sets whether the built-in PDF viewer is enabled.
        /// </summary>
        bool PdfViewerEnabled { get; set; }
    }
}
