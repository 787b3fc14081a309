/*
 * Wraps a browser context menu item and its nested sub-items as a tree of menu view models that
 * all share one TaskCompletionSource, so executing any item in the tree completes it with that
 * item.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.ContextMenu;

namespace DotNetBrowser.WinForms.ContextMenu
{
    class CustomMenuItemViewModel : MenuItemViewModel
    {
        private readonly ContextMenuItem item;
        private readonly TaskCompletionSource<ContextMenuItem> tcs;

        public CustomMenuItemViewModel(ContextMenuItem item, TaskCompletionSource<ContextMenuItem> tcs)
        {
            this.item = item;
            this.tcs = tcs;

            Header = item.Text;
            IsCheckable = item.Type == ContextMenuItemType.CheckableItem;
            IsChecked = item.IsChecked;
            IsEnabled = item.IsEnabled;

            // Each sub-item recursively builds its own children, and the collection constructor
            // below runs this lazy query at once.
            var subItems = item.SubItems.Select(i => new CustomMenuItemViewModel(i, tcs));
            MenuItems = new ObservableCollection<MenuItemViewModel>(subItems);
        }
        
        internal override void Execute()
        {
            // TrySetResult keeps a second click from throwing once the menu's result is already
            // set.
            tcs.TrySetResult(item);
        }
    }
}
