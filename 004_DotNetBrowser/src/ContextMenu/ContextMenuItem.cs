using System.Collections.Generic;

namespace DotNetBrowser.ContextMenu
{
    /// <summary>
    /// This class represents an individual entry or a group of items in a menu.
    /// </summary>
    public sealed class ContextMenuItem
    {
        /// <summary>
        /// Gets a value indicating if the menu item is checked.
        /// </summary>
        public bool IsChecked { get; }
        
        /// <summary>
        /// Gets a value indicating whether the menu item is enabled.
        /// </summary>
        public bool IsEnabled { get; }

        /// <summary>
        /// Gets a collection of sub items of this menu item.
        /// </summary>
        public IEnumerable<ContextMenuItem> SubItems { get; }

        /// <summary>
        /// Gets the text (contents) of this menu item.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// Gets the software type of a menu item. 
        /// </summary>
        public ContextMenuItemType Type { get; }

        internal int Action { get; }

        /// <summary>
        /// SubItems is replaced by a fresh list each time. Later changes to the caller's sequence
        /// don't reach this item, and a null sequence becomes an empty list, never null.
        /// </summary>
        internal ContextMenuItem(string text, ContextMenuItemType type, bool isEnabled,
            bool isChecked, int action, IEnumerable<ContextMenuItem> items)
        {
            Text = text;
            Type = type;
            IsEnabled = isEnabled;
            IsChecked = isChecked;
            Action = action;
            // This assignment is always overwritten by the next statement.
            SubItems = new List<ContextMenuItem>();
            SubItems = items == null
                ? new List<ContextMenuItem>()
                : new List<ContextMenuItem>(items);
        }
    }
}
