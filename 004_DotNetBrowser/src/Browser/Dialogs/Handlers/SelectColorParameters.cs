using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Select color" dialog parameters for the <c>&lt;select type=&quot;color&quot;&gt;</c> HTML element.
    /// </summary>
    public class SelectColorParameters : DialogParameters
    {
        /// <summary>
        /// Gets the default color of the <c>&lt;select type=&quot;color&quot;&gt;</c> HTML element. If the default value is not specified, the default color is black.
        /// </summary>
        public Color DefaultColor { get; }

        /// <summary>
        /// The default colour is stored as given.
        /// </summary>
        internal SelectColorParameters(IBrowser browser, Color defaultColor) : base(browser)
        {
            DefaultColor = defaultColor;
        }
    }
}
