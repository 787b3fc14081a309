using DotNetBrowser;

namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PdfFilePath" /> setting.
    /// </summary>
    public interface IPdfFilePath<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Gets or sets the output path for generated PDF document.
        /// </summary>
        string PdfFilePath { get; set; }
    }
}
