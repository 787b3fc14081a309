/*
 * Menu item that runs a stored delegate when chosen; a null Action does nothing.
 */
using System;

namespace DotNetBrowser.Wpf.ContextMenu
{
    internal class ActionMenuItemViewModel: MenuItemViewModel
    {
        public Action Action { get; set; }

        internal override void Execute()
        {
            Action?.Invoke();
        }
    }
}
