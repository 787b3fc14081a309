/*
 * A menu item view model whose click runs an assigned delegate, or does nothing while Action is
 * null.
 */
using System;

namespace DotNetBrowser.AvaloniaUi.ContextMenu
{
    internal class ActionMenuItemViewModel : MenuItemViewModel
    {
        public Action Action { get; set; }

        protected override void Execute()
        {
            Action?.Invoke();
        }
    }
}
