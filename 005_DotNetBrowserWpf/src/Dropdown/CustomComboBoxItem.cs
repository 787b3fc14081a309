/*
 * Item container that CustomDropdown creates for each DropdownItem. Once WPF assigns the item as
 * its data context, the container copies the item's enabled state and turns option groups into
 * bold headers that cannot be clicked or focused. For the checked item, it also records the item
 * on the owning dropdown and selects, highlights and focuses itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DotNetBrowser.Browser.Widgets.Dropdown;

namespace DotNetBrowser.Wpf.Dropdown
{
    internal class CustomComboBoxItem : ComboBoxItem
    {
        private readonly CustomDropdown customDropdown;

        public CustomComboBoxItem(CustomDropdown customDropdown)
        {
            this.customDropdown = customDropdown;
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            var item = args.NewValue as DropdownItem;
            // Data-context changes to null or to non-DropdownItem values are ignored.
            if (item == null)
            {
                return;
            }
            
            IsEnabled = item.IsEnabled;
            if (item.IsOptionGroup)
            {
                FontWeight = FontWeights.Bold;
                IsHitTestVisible = false;
                Focusable = false;
            }

            if (!item.IsChecked)
            {
                return;
            }
            
            // Recording the item lets DropdownPopup recognise the pre-checked entry and not report
            // it as a fresh choice.
            customDropdown.InitiallySelectedItem = item;
            IsSelected = true;
            IsHighlighted = true;
            // Focus is queued on the dispatcher, so it runs after the current data-context change
            // has finished.
            Dispatcher.BeginInvoke(new Action(() => { Focus(); }));
        }
    }
}
