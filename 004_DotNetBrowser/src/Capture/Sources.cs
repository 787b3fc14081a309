using System.Collections.Generic;

namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Provides access to application windows, browser tabs or screens that can be captured.
    /// </summary>
    public sealed class Sources
    {
        /// <summary>
        /// Gets the application windows that can be captured.
        /// </summary>
        public IReadOnlyList<Source> ApplicationWindows { get; }

        /// <summary>
        /// Gets the browser tabs that can be captured.
        /// </summary>
        public IReadOnlyList<Source> Browsers { get; }

        /// <summary>
        /// Gets the screens that can be captured.
        /// </summary>
        public IReadOnlyList<Source> Screens { get; }

        /// <summary>
        /// The three lists are stored as given, one for each kind of capturable content.
        /// </summary>
        internal Sources(IReadOnlyList<Source> applicationWindows, IReadOnlyList<Source> browsers,
            IReadOnlyList<Source> screens)
        {
            ApplicationWindows = applicationWindows;
            Browsers = browsers;
            Screens = screens;
        }
    }
}
