/*
 * Hosts a CustomDropdown that opens itself as soon as it loads and reports the user's choice
 * through ItemSelected. SetItems fills the combo box and remembers the checked item. Selection
 * changes on enabled, non-group items go through ConfirmSelection, which swallows the initial
 * selection of the pre-checked item. For any other selectable item, it clears the selection and
 * then raises the event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DotNetBrowser.Browser.Widgets.Dropdown;

namespace DotNetBrowser.Wpf.Dropdown
{
    internal partial class DropdownPopup
    {
        public CustomDropdown ComboBox => DropdownComboBox;

        public IReadOnlyList<DropdownItem> Items { get; set; }

        public event EventHandler<DropdownItem> ItemSelected;

        public DropdownPopup()
        {
            InitializeComponent();
            DropdownComboBox.Loaded += OnLoaded;
        }

        public void SetItems(IReadOnlyList<DropdownItem> items)
        {
            // Items are displayed by their Label property.
            DropdownComboBox.DisplayMemberPath = "Label";
            foreach (var item in items)
            {
                DropdownComboBox.Items.Add(item);
                // If several items are checked, the last one is remembered; CustomComboBoxItem
                // sets the same value again when it generates containers.
                if (item.IsChecked)
                {
                    DropdownComboBox.InitiallySelectedItem = item;
                }
            }
        }

        private void ConfirmSelection()
        {
            // Selecting the pre-checked item is reported by the container, not chosen by the user,
            // so it is swallowed once and the marker is cleared.
            if (DropdownComboBox.SelectedItem == DropdownComboBox.InitiallySelectedItem)
            {
                DropdownComboBox.InitiallySelectedItem = null;
                return;
            }

            var item = DropdownComboBox.SelectedItem as DropdownItem;
            if (item != null && item.IsSelectable)
            {
                // Clearing the selection lets the same entry raise SelectionChanged again if it is
                // picked later.
                DropdownComboBox.SelectedItem = null;
                DropdownComboBox.SelectedIndex = -1;
                ItemSelected?.Invoke(this, item);
            }
        }

        private void DropdownListBox_OnSelectionChanged(object _sender, SelectionChangedEventArgs _args)
        {
            // Clearing the selection in ConfirmSelection raises this handler again with no added
            // items, and the count check ignores that call.
            if (_args.AddedItems.Count > 0)
            {
                var item = _args.AddedItems[0] as DropdownItem;
                // Option-group headers and disabled entries never confirm; IsSelectable is checked
                // separately in ConfirmSelection.
                if (item != null && !item.IsOptionGroup && item.IsEnabled)
                {
                    ConfirmSelection();
                }
            }
        }

        private void OnLoaded(object o, RoutedEventArgs routedEventArgs)
        {
            DropdownComboBox.Focus();
            // The list opens on load, so the options appear without a click on the combo box.
            DropdownComboBox.IsDropDownOpen = true;
        }
    }
}
