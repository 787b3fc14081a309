using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Widgets.Handlers
{
    /// <summary>
    /// Determines whether <see cref="View"/> should take focus.
    /// </summary>
    internal class TakeFocusResponse
    {
        internal bool TakeFocus { get; }

        /// <summary>
        /// Instances come only from Keep and Take, so TakeFocus is false exactly for Keep.
        /// </summary>
        private TakeFocusResponse(bool takeFocus)
        {
            TakeFocus = takeFocus;
        }

        /// <summary>
        /// Keeps focus at current browser.
        /// </summary>
        public static TakeFocusResponse Keep()
        {
            return new TakeFocusResponse(false);
        }

        /// <summary>
        /// Takes focus.
        /// </summary>
        public static TakeFocusResponse Take()
        {
            // Each call returns a new instance; responses are never shared.
            return new TakeFocusResponse(true);
        }
    }
}
