using System;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Describes request to open popup view.
    /// </summary>
    public sealed class OpenPopupParameters : BrowserParameters
    {
        /// <summary>
        /// Browser that should be rendered in a popup.
        /// </summary>
        public IBrowser PopupBrowser { get; }
        /// <summary>
        /// Bounds of popup view in screen coordinates.
        /// </summary>
        public Rectangle Rectangle { get; }

        /// <summary>
        /// The rectangle is in screen coordinates.
        /// </summary>
        internal OpenPopupParameters(IBrowser parent, IBrowser popupBrowser, Rectangle rectangle) : base(parent)
        {
            PopupBrowser = popupBrowser;
            Rectangle = rectangle;
        }

        /// <inheritdoc cref="Object.ToString"/>
        public override string ToString()
        {
            return $"OpenPopupParameters{{browser={Browser}, popupBrowser={PopupBrowser}, "
                 + $"rectangle='{Rectangle}'}}";
        }
    }
}
