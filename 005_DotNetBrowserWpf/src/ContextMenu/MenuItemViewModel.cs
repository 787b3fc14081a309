/*
 * Base view model for menu entries. Each instance builds one command at construction, and that
 * command calls the virtual Execute, so invoking it runs whichever subclass override applies.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace DotNetBrowser.Wpf.ContextMenu
{
    public abstract class MenuItemViewModel
    {
        public ICommand Command { get; }
        public string Header { get; internal set; }
        public bool IsCheckable { get; internal set; }
        public bool IsChecked { get; internal set; }
        public ObservableCollection<MenuItemViewModel> MenuItems { get; internal set; }
        /// <summary>
        /// Defaults to true, so items are enabled unless a subclass or an initializer says
        /// otherwise.
        /// </summary>
        public bool IsEnabled { get; internal set; } = true;

        internal MenuItemViewModel()
        {
            Command = new CommandViewModel(Execute);
        }

        internal virtual void Execute() { }

        private class CommandViewModel : ICommand
        {
            private readonly Action action;

#pragma warning disable 67
            /// <summary>
            /// Add and remove are empty, so the event never fires and CanExecute always answers
            /// true; whether an item can be used is carried by IsEnabled instead.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }
#pragma warning restore 67

            public CommandViewModel(Action action)
            {
                this.action = action;
            }

            public bool CanExecute(object o) => true;

            public void Execute(object o)
            {
                action.Invoke();
            }
        }
    }
}
