using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input.Platform;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;
using DotNetBrowser.Media;

namespace DotNetBrowser.AvaloniaUi.ContextMenu
{
    internal static class DefaultMenuBuilder
    {
        /// <summary>
        /// Items are added in a fixed order: link, media source, copy selection, then paste, each
        /// only when it applies; an empty list is possible.
        /// </summary>
        public static async Task<IEnumerable<MenuItemViewModel>> BuildDefaultMenuItems(Visual visual, ShowContextMenuParameters parameters)
        {
            // Clipboard is null when the visual has no top level; copy actions then do nothing.
            var clipboard = TopLevel.GetTopLevel(visual)?.Clipboard;
            var items = new List<MenuItemViewModel>();

            if (!string.IsNullOrEmpty(parameters.LinkUrl))
            {
                items.Add(new ActionMenuItemViewModel
                {
                    Header = "Copy link address",
                    Action = () => clipboard?.SetTextAsync(parameters.LinkUrl)
                });
            }

            string mediaAction = null;
            // Media types other than the four listed add no address entry.
            switch (parameters.MediaType)
            {
                case MediaType.Image:
                    mediaAction = "Copy image address";
                    break;
                case MediaType.Video:
                    mediaAction = "Copy video address";
                    break;
                case MediaType.Audio:
                    mediaAction = "Copy audio address";
                    break;
                case MediaType.File:
                    mediaAction = "Copy file address";
                    break;
            }

            if (mediaAction != null)
            {
                items.Add(new ActionMenuItemViewModel
                {
                    Header = mediaAction,
                    Action = () => clipboard?.SetTextAsync(parameters.SourceUrl)
                });
            }

            if (!string.IsNullOrEmpty(parameters.SelectedText))
            {
                items.Add(new ActionMenuItemViewModel
                {
                    Header = "Copy",
                    Action = () => clipboard?.SetTextAsync(parameters.SelectedText)
                });
            }

            // The clipboard is queried only on the UI thread; elsewhere Paste is left out rather
            // than risking a cross-thread call.
            var canPaste = Dispatcher.UIThread.CheckAccess() && clipboard is not null;

            if (canPaste)
            {
                canPaste = await clipboard.ContainsTextAsync();
            }

            if (canPaste)
            {
                // Paste also needs the focused frame to accept it, so a non-editable target shows
                // no Paste even with text on the clipboard.
                if (parameters.Browser?.FocusedFrame?.IsCommandEnabled(EditorCommand.Paste()) ?? false)
                {
                    items.Add(new ActionMenuItemViewModel
                    {
                        Header = "Paste",
                        Action = () => Task.Run(() => parameters.Browser?.FocusedFrame?.Execute(EditorCommand.Paste()))
                    });
                }
            }

            return items;
        }
    }

    /// <summary>
    /// Defines view model for custom context menu item.
    /// </summary>
    public class MenuItemViewModel
    {
        internal MenuItemViewModel()
        {
            // Execute is virtual, so binding to Command dispatches to the subclass override.
            Command = new CommandViewModel(Execute);
        }

        /// <summary>
        /// Gets or sets a command that will be executed when context menu item is clicked.
        /// </summary>
        public System.Windows.Input.ICommand Command { get; set; }

        /// <summary>
        /// Gets or sets a text that will be displayed in context menu item.
        /// </summary>
        public string Header { get; internal set; }

        /// <summary>
        /// Gets or sets if context menu item is a checkable item and can be checked or uncheck by user.
        /// </summary>
        public bool IsCheckable { get; internal set; }

        /// <summary>
        /// Gets or sets if context menu item is a checkable item and is currently checked.
        /// </summary>
        public bool IsChecked { get; internal set; }

        /// <summary>
        /// Gets if context menu item is enabled.
        /// </summary>
        public bool IsEnabled { get; internal set; } = true;

        /// <summary>
        /// Gets sub-menu view models.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<MenuItemViewModel> MenuItems { get; internal set; }

        protected virtual void Execute()
        {
        }

        private class CommandViewModel : System.Windows.Input.ICommand
        {
            private Action action;

            public CommandViewModel(Action action)
            {
                this.action = action;
            }

            /// <summary>
            /// Availability never changes, so subscriptions are dropped and CanExecute is always
            /// true; disabled state comes from IsEnabled instead.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object o)
            {
                return true;
            }

            public void Execute(object o)
            {
                action();
            }
        }
    }
}
