using DotNetBrowser.Browser.Widgets.Dropdown;

namespace DotNetBrowser.AvaloniaUi.Dropdown
{
    /// <summary>
    /// Event arguments for the item picked in the dropdown popup.
    /// </summary>
    internal class DropdownItemSelectedEventArgs
    {
        public DropdownItemSelectedEventArgs(DropdownItem item)
        {
            SelectedItem = item;
        }

        public DropdownItem SelectedItem { get; }
    }
}
