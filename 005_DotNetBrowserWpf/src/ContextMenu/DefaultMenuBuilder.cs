/*
 * Picks context menu entries from what was under the pointer: a link, a media element, selected
 * text and, when the clipboard holds text and the focused frame allows it, Paste. Entries are
 * added in that order. When none applies, the caller gets the browser's default
 * Back/Forward/Reload items instead. The copy actions capture the parameters object and read its
 * URL or text only when clicked.
 */
using System.Collections.Generic;
using System.Windows;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;
using DotNetBrowser.Logging;
using DotNetBrowser.Media;

namespace DotNetBrowser.Wpf.ContextMenu
{
    internal static class DefaultMenuBuilder
    {
        private static readonly Logger BrowserLog = LoggerProvider.GetBrowserLogger();

        public static IEnumerable<MenuItemViewModel> BuildDefaultMenuItems(ShowContextMenuParameters parameters)
        {
            var menuItems = new List<MenuItemViewModel>();

            // Let's build default menu items if no custom items were returned

            // Link
            if (!string.IsNullOrEmpty(parameters.LinkUrl))
            {
                // Clipboard.SetText can throw, for example when another process holds the
                // clipboard; the error is logged at Info level and the menu action simply ends.
                menuItems.Add(new ActionMenuItemViewModel()
                {
                    Header = "Copy link address",
                    Action = () =>
                    {
                        try
                        {
                            Clipboard.SetText(parameters.LinkUrl);
                        }
                        catch (System.Exception e)
                        {
                            BrowserLog.Info(e.Message);
                        }
                    }
                });
            }

            // Media
            string copyUrlItem = null;

            // Only these four media types get an entry; for any other value copyUrlItem stays null
            // and nothing is added. For example, an image yields "Copy image address", which
            // copies SourceUrl, not LinkUrl.
            switch (parameters.MediaType)
            {
                case MediaType.Image:
                    copyUrlItem = "Copy image address";
                    break;
                case MediaType.Video:
                    copyUrlItem = "Copy video address";
                    break;
                case MediaType.Audio:
                    copyUrlItem = "Copy audio address";
                    break;
                case MediaType.File:
                    copyUrlItem = "Copy file address";
                    break;
            }

            if (copyUrlItem != null)
            {
                menuItems.Add(new ActionMenuItemViewModel()
                {
                    Header = copyUrlItem,
                    Action = () =>
                    {
                        try
                        {
                            Clipboard.SetText(parameters.SourceUrl);
                        }
                        catch (System.Exception e)
                        {
                            BrowserLog.Info(e.Message);
                        }
                    }
                });
            }

            // Copy
            if (!string.IsNullOrEmpty(parameters.SelectedText))
            {
                menuItems.Add(new ActionMenuItemViewModel()
                {
                    Header = "Copy",
                    Action = () =>
                    {
                        try
                        {
                            Clipboard.SetText(parameters.SelectedText);
                        }
                        catch (System.Exception e)
                        {
                            BrowserLog.Info(e.Message);
                        }
                    }
                });
            }

            // Paste
            if (Clipboard.ContainsText())
            {
                // Paste needs both text on the clipboard and an enabled Paste command in the
                // focused frame, and both are checked now, at build time. A null Browser or
                // FocusedFrame leaves Paste out.
                if (parameters.Browser?.FocusedFrame?.IsCommandEnabled(EditorCommand.Paste()) == true)
                {
                    menuItems.Add(new ActionMenuItemViewModel()
                    {
                        Header = "Paste",
                        Action = () =>
                        {
                            parameters.Browser?.FocusedFrame?.Execute(EditorCommand.Paste());
                        }
                    });
                }
            }

            // Default browser menu items: Back, Forward, Reload etc.
            if (menuItems.Count == 0)
            {
                // Example: right-clicking empty page space with no selection and no pasteable text
                // adds nothing, so the default navigation items are returned.
                return new DefaultBrowserMenuItems(parameters.Browser);
            }

            return menuItems;
        }
    }
}
