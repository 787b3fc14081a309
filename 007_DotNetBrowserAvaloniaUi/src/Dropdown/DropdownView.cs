/*
 * Shows a popup list of dropdown items over an off-screen view and returns the chosen item
 * asynchronously. The constructor hooks the parent view so that pointer presses and Escape hide
 * the popup, and it records where the pointer was last pressed. ShowAsync places the popup using
 * that press location and awaits a TaskCompletionSource. Selecting an item completes it with that
 * item; closing the popup or starting a newer ShowAsync completes it with null.
 */
using System;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Widgets.Dropdown;

namespace DotNetBrowser.AvaloniaUi.Dropdown
{
    internal class DropdownView
    {
        private readonly OffScreenView parentView;
        private DropdownPopup dropdownPopup;
        private Point pressLocation;
        /// <summary>
        /// Result of the most recent ShowAsync; replaced on each call.
        /// </summary>
        private TaskCompletionSource<DropdownItem> tcs;

        public DropdownView(OffScreenView parentView)
        {
            this.parentView = parentView;
            this.parentView.AddHandler(
                InputElement.PointerPressedEvent,
                (_, _) =>
                {
                    dropdownPopup?.Hide();
                },
              RoutingStrategies.Tunnel
            );
            this.parentView.AddHandler(InputElement.KeyDownEvent, ParentViewOnKeyDown, RoutingStrategies.Tunnel);
            this.parentView.OffScreenPointerChanged += PointerPressed;
        }

        public void Hide()
        {
            ((ISetLogicalParent)dropdownPopup)?.SetParent(null);
            dropdownPopup?.Hide();
        }

        public async Task<DropdownItem> ShowAsync(ShowDropdownParameters parameters)
        {
            // Releases any earlier pending caller with null before a new popup replaces the old
            // one.
            tcs?.TrySetResult(null);

            // Kept locally so this call awaits its own task even if a later call reassigns the
            // field.
            var latestTcs = (tcs = new TaskCompletionSource<DropdownItem>());

            await Dispatcher.UIThread.InvokeAsync(() =>
            {
                dropdownPopup = new DropdownPopup();
                ((ISetLogicalParent)dropdownPopup).SetParent(parentView);
                dropdownPopup.Closed += (_, _) => { tcs.TrySetResult(null); };
                dropdownPopup.ItemSelected += DropdownPopupOnItemSelected;

                var rect = parameters.Bounds;
                var size = rect.Size.ToUiSize();

                dropdownPopup.ShowDropdownParameters = parameters;

                // Offset is the bounds origin minus the last press point, e.g. origin (120, 40)
                // and a press at (100, 30) give offsets 20 and 10.
                dropdownPopup.HorizontalOffset = rect.Origin.X - pressLocation.X;
                dropdownPopup.VerticalOffset = rect.Origin.Y - pressLocation.Y;
                dropdownPopup.DropdownComboBox.MaxHeight = size.Height;
                dropdownPopup.PlacementTarget = parentView;
                dropdownPopup.Show(parameters.Items);
                // Reset to (0, 0), so a later show without a new press uses the raw bounds origin
                // as the offset.
                pressLocation = new Point();
            });

            return await latestTcs.Task;
        }

        private void DropdownPopupOnItemSelected(object sender, DropdownItemSelectedEventArgs e)
        {
            var selectedItem = e.SelectedItem;
            // Null selections, option group headers and disabled items leave the popup open and
            // the task pending.
            if (selectedItem != null
                && !selectedItem.IsOptionGroup
                && selectedItem.IsEnabled)
            {
                tcs.TrySetResult(e.SelectedItem);
                Hide();
            }
        }

        private void ParentViewOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Hide();
            }
        }

        private void PointerPressed(object sender, PointerEventArgs e)
        {
            // Stored in the parent view's coordinates to match the placement target.
            pressLocation = e.GetCurrentPoint(parentView).Position;
        }
    }
}
