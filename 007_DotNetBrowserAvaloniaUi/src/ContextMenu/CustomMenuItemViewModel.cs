/*
 * Turns a browser context menu item and its sub-items into a view model tree that shares one task
 * completion source, so a click anywhere completes that task with the chosen item.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.ContextMenu;

namespace DotNetBrowser.AvaloniaUi.ContextMenu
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
            var subMenuItems = item.SubItems.Select(i => new CustomMenuItemViewModel(i, tcs));
            MenuItems = new ObservableCollection<MenuItemViewModel>(subMenuItems);
        }

        /// <summary>
        /// TrySetResult keeps only the first click, so later clicks on items sharing this source
        /// are ignored instead of throwing.
        /// </summary>
        protected override void Execute() => tcs.TrySetResult(item);
    }
}
