/*
 * Shows dropdown items in a popup combo box, preselects the checked item, and raises ItemSelected
 * when the user confirms an enabled item that is not an option group, either with Enter or with a
 * click. Tunnel handlers see pointer and key input before the combo box does. A pointer press sets
 * a flag that the selection-changed handler uses to confirm the click. Arrow keys move the
 * selection cyclically and skip items that cannot be selected, and the custom placement callback
 * sizes item containers from ShowDropdownParameters and offsets the popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Primitives.PopupPositioning;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Markup.Xaml;
using Avalonia.Threading;
namespace DotNetBrowser.AvaloniaUi.Dropdown
{
    using Browser.Widgets.Dropdown;
    using Search;

    internal partial class DropdownPopup : Popup
    {
        /// <summary>
        /// Set only by a pointer press on a selectable item, so keyboard-driven selection changes
        /// never confirm through DropdownListBox_OnSelectionChanged.
        /// </summary>
        private bool selectionPointed;
        public DropdownPopup()
        {
            InitializeComponent();
            // Tunnel routing runs these handlers ahead of the combo box's own input handling, so
            // blocked clicks and arrow keys can be marked handled first.
            DropdownComboBox.AddHandler(InputElement.PointerPressedEvent, ComboBoxPointerPressed, RoutingStrategies.Tunnel);
            DropdownComboBox.AddHandler(InputElement.KeyDownEvent, ComboBoxKeyDown, RoutingStrategies.Tunnel);
        }

        public CustomPopupPlacementCallback CustomPlacementCallback =>
            CustomPlacementCallbackMethod;

        public ShowDropdownParameters ShowDropdownParameters { get; set; }

        public event EventHandler<DropdownItemSelectedEventArgs> ItemSelected;

        public ObservableCollection<DropdownItem> Items { get; set; } = new();

        public void Hide() =>
            IsOpen = false;

        public void Show(IReadOnlyList<DropdownItem> items)
        {
            Items.Clear();
            // When several items are checked the last one wins: with B and C checked in A, B, C,
            // the index is 2. With none checked, -1 leaves nothing selected.
            var selectedIndex = -1;
            for (var i = 0; i < items.Count; i++)
            {
                var item = items[i];
                Items.Add(item);
                if (item.IsChecked)
                {
                    selectedIndex = i;
                }
            }
            DropdownComboBox.SelectedIndex = selectedIndex;
            DropdownComboBox.ScrollIntoView(selectedIndex);
            IsOpen = true;
            DropdownComboBox.IsDropDownOpen = true;
        }

        private void ComboBoxKeyDown(object _, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    Hide();

                    break;
                case Key.Enter:
                    ConfirmSelection();

                    break;
                case Key.Down:
                    MoveItemSelection(Direction.Forward);
                    // Marking the key handled stops the combo box from also moving the selection
                    // under its own rules, which do not skip disabled items or groups.
                    e.Handled = true;

                    break;
                case Key.Up:
                    MoveItemSelection(Direction.Backward);
                    e.Handled = true;

                    break;
            }
        }

        private void ComboBoxPointerPressed(object _, Avalonia.Input.PointerPressedEventArgs e)
        {
            if (e.Source is Control clickedControl
                && clickedControl.DataContext is DropdownItem clickedItem)
            {
                // A click on a disabled item or an option group header is swallowed, so the combo
                // box never selects it.
                if (clickedItem is {IsEnabled: true, IsOptionGroup: false})
                {
                    selectionPointed = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void ConfirmSelection()
        {
            if (DropdownComboBox.SelectedItem is DropdownItem {IsOptionGroup: false, IsEnabled: true} item)
            {
                // If clearing raises SelectionChanged while selectionPointed is still set, the
                // nested ConfirmSelection finds no selected item and returns without raising the
                // event twice.
                DropdownComboBox.SelectedItem = null;
                DropdownComboBox.SelectedIndex = -1;
                ItemSelected?.Invoke(this, new DropdownItemSelectedEventArgs(item));

                Hide();
            }
        }

        private void CustomPlacementCallbackMethod(CustomPopupPlacement parameters)
        {
            var comboBoxItems = DropdownComboBox
                .GetLogicalChildren()
                .OfType<ComboBoxItem>();
            ComboBoxItem firstContainer = null;
            // After the loop, firstContainer holds the last container that has content, and its
            // height feeds dy.
            foreach (var container in comboBoxItems.Where(c => c?.Content is not null))
            {
                container.Width = ShowDropdownParameters.Bounds.Size.Width;

                firstContainer = container;
            }

            if (firstContainer is null)
            {
                return;
            }

            // With a popup height of 200, combo box height 30, parameter bounds height 20 and
            // container height 24, dy = 100 - 30 + 20 + 24 = 114. A popup width of 150 gives dx =
            // 75.
            var dy = (
                        parameters.PopupSize.Height / 2.0
                        - DropdownComboBox.Bounds.Height
                    ) + ShowDropdownParameters.Bounds.Size.Height + firstContainer.Bounds.Height;
            var dx = parameters.PopupSize.Width / 2.0;
            parameters.Offset = new Point(dx, dy);
        }

        private void DropdownListBox_OnSelectionChanged(object? _sender, SelectionChangedEventArgs _args)
        {
            if (selectionPointed)
            {
                ConfirmSelection();

                selectionPointed = false;
            }
        }

        private static bool IsItemSelectable(DropdownItem? item) =>
            item is { IsEnabled: true, IsOptionGroup: false };

        private void MoveItemSelection(Direction direction)
        {
            // Returns without moving when the source is not a list of DropdownItem or has no
            // items.
            if (DropdownComboBox.ItemsSource is not IList<DropdownItem> items || items.Count == 0)
            {
                return;
            }

            var n = items.Count;
            var current = DropdownComboBox.SelectedIndex;
            var next = current;
            // There are at most n steps, so every index is tried once. For example, with n = 4,
            // current = 1 and Forward, a disabled item 2 is skipped and 3 is selected.
            for (var i = 0; i < n; i++)
            {
                next = direction is Direction.Forward
                    ? (next + 1) % n
                    : (next - 1 + n) % n;

                if (IsItemSelectable(items[next]))
                {
                    DropdownComboBox.SelectedIndex = next;
                    if (DropdownComboBox.Items[next] is { } item)
                    {
                        DropdownComboBox.ScrollIntoView(item);
                    }

                    break;
                }

                // Returning to the starting index means no other item was selectable, so the
                // selection stays put.
                if (next == current)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Focus is queued at Loaded priority so it runs after the opened popup is set up and lets
        /// the combo box receive the arrow, Enter and Escape keys.
        /// </summary>
        private void Popup_OnOpened(object? _sender, EventArgs _args) =>
            Dispatcher.UIThread.InvokeAsync(() =>
            {
                DropdownComboBox.Focus();
            }, DispatcherPriority.Loaded);
    }
}
