using System.Collections.ObjectModel;

namespace DotNetBrowser.WinForms.ContextMenu
{
    /// <summary>
    /// Base for context menu entries; subclasses decide what Execute does.
    /// </summary>
    public abstract class MenuItemViewModel
    {
        public string Header { get; internal set; }
        public bool IsCheckable { get; internal set; }
        public bool IsChecked { get; internal set; }
        public ObservableCollection<MenuItemViewModel> MenuItems { get; internal set; }
        public bool IsEnabled { get; internal set; } = true;

        internal virtual void Execute() { }
    }
}
