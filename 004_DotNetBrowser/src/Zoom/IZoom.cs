using DotNetBrowser.Browser;

namespace DotNetBrowser.Zoom
{
    /// <summary>
    ///     Represents zoom.
    /// </summary>
    public interface IZoom : IAutoDisposable
    {
        /// <summary>
        ///     Gets the browser.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        ///     Gets or sets <c>true</c> if zoom is enabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        ///     Gets or sets <see cref="Zoom.Level" />.
        /// </summary>
        Level Level { get; set; }

        /// <summary>
        ///     Gets or sets <see cref="Zoom.ZoomMode" />.
        /// </summary>
        ZoomMode Mode { get; set; }

        /// <summary>
        ///     Performs zoom in.
        /// </summary>
        void In();

        /// <summary>
        ///     Performs zoom out.
        /// </summary>
        void Out();

        /// <summary>
        ///     Resets zoom.
        /// </summary>
        void Reset();
    }
}
