namespace DotNetBrowser.ContextMenu
{
    /// <summary>
    /// An enumeration specifying types of context menu items.
    /// </summary>
    public enum ContextMenuItemType
    {
        /// <summary>
        /// A simple menu item.
        /// </summary>
        Item = 1,

        /// <summary>
        /// A menu item that can be checked or unchecked.
        /// </summary>
        CheckableItem = 2,

        /// <summary>
        /// A sub-menu that contains other menu items.
        /// </summary>
        SubMenu = 3,

        /// <summary>
        /// A separator that splits a menu into groups of items.
        /// </summary>
        Separator = 4
    }
}
