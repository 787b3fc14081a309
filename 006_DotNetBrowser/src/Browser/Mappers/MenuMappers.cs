using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.ContextMenu;
using DotNetBrowser.SpellCheck;
using Rpc = DotNetBrowser.ContextMenu.Internal.Rpc;

namespace DotNetBrowser.Browser.Mappers
{
    /// <summary>
    /// Converts the context menu's items, spelling suggestions and media type. The public enums
    /// have the engine's numbers.
    /// </summary>
    internal static class MenuMappers
    {
        public static IEnumerable<ContextMenuItem> ToMenuItems(this IEnumerable<Rpc.ContextMenuItem> items) =>
            items.Select(ToMenuItem).ToList();

        /// <summary>
        /// Only the action id goes back: the engine runs the item it named.
        /// </summary>
        public static Rpc.ContextMenuItem ToMenuItemRpc(this ContextMenuItem item) => new Rpc.ContextMenuItem
        {
            ActionId = new Rpc.ContextMenuItem.Types.ActionId { Value = item.Action },
            Type = (Menu.Internal.ContextMenuItemType) item.Type,
            Text = item.Text ?? string.Empty,
            Enabled = item.IsEnabled,
            Checked = item.IsChecked
        };

        public static SpellCheckMenu ToSpellCheckMenu(this Rpc.SpellCheckMenu menu) =>
            new SpellCheckMenu(menu.MisspelledWord, menu.AddToDictionaryMenuItemText, menu.DictionarySuggestion.ToList());

        public static Media.MediaType ToPublic(this Media.Internal.Rpc.MediaType type) => (Media.MediaType) type;

        private static ContextMenuItem ToMenuItem(Rpc.ContextMenuItem item) =>
            new ContextMenuItem(item.Text, (ContextMenuItemType) item.Type, item.Enabled, item.Checked,
                item.ActionId?.Value ?? 0, item.Item.ToMenuItems());
    }
}
