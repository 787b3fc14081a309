namespace DotNetBrowser.Browser.Widgets.Dropdown
{
    /// <summary>
    /// Response to <see cref="ShowDropdownParameters"/>.
    /// </summary>
    internal sealed class ShowDropdownResponse
    {
        /// <summary>
        /// The item that user selected.
        /// </summary>
        public DropdownItem SelectedItem { get; }

        /// <summary>
        /// Response that cancels selecting an item.
        /// </summary>
        public static ShowDropdownResponse Cancel = new ShowDropdownResponse();

        /// <summary>
        /// A null selected item means the dropdown was dismissed without a choice.
        /// </summary>
        private ShowDropdownResponse(DropdownItem selectedItem = null)
        {
            SelectedItem = selectedItem;
        }

        /// <summary>
        /// Response that represents user selecting an item.
        /// </summary>
        /// <param name="selectedItem">The item that was selected by user.</param>
        public static ShowDropdownResponse Select(DropdownItem selectedItem)
        {
            // The item is not checked for null; passing null yields a response that looks like
            // Cancel.
            return new ShowDropdownResponse(selectedItem);
        }
    }
}
