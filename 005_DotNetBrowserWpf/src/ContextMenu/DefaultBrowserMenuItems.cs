/*
 * Builds a fixed list of navigation and page items for one browser. Whether Back and Forward are
 * possible is read once, at construction, so their enabled state reflects that moment and not the
 * moment the menu is used. With a null Browser, Back and Forward are disabled and every action
 * does nothing. The sequence contains null entries between groups, so whatever enumerates it has
 * to accept null items.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Browser;

namespace DotNetBrowser.Wpf.ContextMenu
{
    /// <summary>
    /// Default browser menu items: Back, Forward, Reload etc.
    /// If no custom menu items are returned and no default-available parameters
    /// are set, return these items instead
    /// </summary>
    internal class DefaultBrowserMenuItems : IEnumerable<MenuItemViewModel>
    {
        private readonly List<MenuItemViewModel> items;

        public IBrowser Browser { get; }

        public DefaultBrowserMenuItems(IBrowser browser)
        {
            Browser = browser;

            // Reload runs inside Task.Run, so the reload call happens on a thread-pool thread and
            // the menu action returns without waiting for it. The two null entries split the list
            // into three groups.
            items = new List<MenuItemViewModel>()
            {
                new ActionMenuItemViewModel()
                {
                    Header = "Back",
                    IsEnabled = Browser?.Navigation?.CanGoBack() == true,
                    Action = () => Browser?.Navigation?.GoBack()
                },
                new ActionMenuItemViewModel()
                {
                    Header = "Forward",
                    IsEnabled = Browser?.Navigation?.CanGoForward() == true,
                    Action = () => Browser?.Navigation?.GoForward()
                },
                new ActionMenuItemViewModel()
                {
                    Header = "Reload",
                    Action = () => Task.Run(() => Browser?.Navigation.ReloadAndCheckForRepost())
                },
                null,
                new ActionMenuItemViewModel()
                {
                    Header = "Print",
                    Action = () => Browser?.MainFrame?.Print()
                },
                null,
                new ActionMenuItemViewModel()
                {
                    Header = "View page source",
                    Action = () => Browser?.MainFrame?.ViewSource()
                },
            };
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();

        IEnumerator<MenuItemViewModel> IEnumerable<MenuItemViewModel>.GetEnumerator()
            => items.GetEnumerator();
    }
}
