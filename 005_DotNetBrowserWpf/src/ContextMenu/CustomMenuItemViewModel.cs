/*
 * Wraps a browser-supplied context menu item, and recursively its sub-items, as view models that
 * all share one TaskCompletionSource. Choosing any item in the tree completes that source with the
 * chosen item's ContextMenuItem.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.ContextMenu;

namespace DotNetBrowser.Wpf.ContextMenu
{
    internal class CustomMenuItemViewModel : MenuItemViewModel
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
            var menuItems = item.SubItems.Select(i => new CustomMenuItemViewModel(i, tcs));
            MenuItems = new ObservableCollection<MenuItemViewModel>(menuItems);
        }

       internal override void Execute()
       {
           // TrySetResult lets only the first choice complete the shared task; later calls return
           // false and change nothing.
           tcs.TrySetResult(item);
       }
    }
}
