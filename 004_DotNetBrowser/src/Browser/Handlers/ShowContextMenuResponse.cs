using DotNetBrowser.ContextMenu;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Response for <see cref="ShowContextMenuParameters"/>.
    /// </summary>
    public sealed class ShowContextMenuResponse
    {
        internal ContextMenuItem SelectedItem { get; }

        /// <summary>
        /// A null item means the menu was closed without a choice.
        /// </summary>
        private ShowContextMenuResponse(ContextMenuItem selectedContextMenuItem = null)
        {
            SelectedItem = selectedContextMenuItem;
        }

        /// <summary>
        /// The item that should be selected.
        /// </summary>
        /// <param name="item">An item that was selected in a context menu.</param>
        public static ShowContextMenuResponse Select(ContextMenuItem item)
        {
            // Rejects null, so only Close produces an empty selection.
            Validations.Object.NotNull(item, nameof(item));
            return new ShowContextMenuResponse(item);
        }

        /// <summary>
        /// An item that indicates that nothing was selected.
        /// </summary>
        public static ShowContextMenuResponse Close()
        {
            return new ShowContextMenuResponse();
        }
    }
}
