/*
 * Shows a browser dropdown list as a WPF Popup placed over the page element and turns the user's
 * choice into an awaited result. ShowAsync builds a DropdownPopup on the parent view's dispatcher,
 * positions it in screen coordinates, and returns a task that ends with the chosen item. The task
 * ends with null when the list is dismissed by Escape, a mouse-up on the view, the list closing,
 * or a newer ShowAsync call. Hide closes the popup and detaches the popup's handlers, while the
 * Closed handler releases the popup and completes any still-pending task.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Threading.Tasks;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.Wpf.Extensions;

namespace DotNetBrowser.Wpf.Dropdown
{
    internal class DropdownView
    {
        private readonly RenderView parentView;
        private Popup dropDownPopup;
        private TaskCompletionSource<DropdownItem> tcs;

        /// <summary>
        /// True only while a popup exists and is open; dropDownPopup is null between a close and
        /// the next ShowAsync.
        /// </summary>
        internal bool IsShown => dropDownPopup?.IsOpen ?? false;

        public DropdownView(RenderView parentView)
        {
            this.parentView = parentView;
            // Any mouse-up on the parent view closes an open list.
            parentView.MouseUp += (s, e) => Hide();
            parentView.KeyDown += ParentViewOnKeyDown;
        }

        public void Hide()
        {
            if (!IsShown)
            {
                return;
            }

            // The child is read before closing, because OnPopupOnClosed clears dropDownPopup and
            // its Child.
            var popup = (DropdownPopup)dropDownPopup.Child;
            dropDownPopup.IsOpen = false;
            popup.ItemSelected -= OnItemSelected;
            popup.ComboBox.DropDownClosed -= OnComboBoxDropDownClosed;
        }

        public async Task<DropdownItem> ShowAsync(ShowDropdownParameters parameters)
        {
            // A still-pending earlier request is completed with null, so its caller is not left
            // waiting once a new list replaces it.
            tcs?.TrySetResult(null);
            // The new source is also kept in a local, so this call awaits its own task even if a
            // later call replaces the field.
            TaskCompletionSource<DropdownItem> latestTcs = tcs = new TaskCompletionSource<DropdownItem>();
            // All WPF work runs on the parent view's dispatcher, and the await resumes once that
            // work has run.
            await parentView.BeginInvokeAsync(() =>
            {
                var popup = new DropdownPopup();
                popup.SetItems(parameters.Items);
                popup.ItemSelected += OnItemSelected;
                popup.ComboBox.DropDownClosed += OnComboBoxDropDownClosed;

                var bounds = parameters.Bounds;
                popup.ComboBox.SetDropdownWidth(bounds.Size.Width);
                popup.ComboBox.ItemContainerStyle =
                    CreateComboBoxItemStyle(popup.ComboBox.ItemContainerStyle, bounds);

                dropDownPopup = new Popup
                {
                    Child = popup
                };
                dropDownPopup.Closed += OnPopupOnClosed;

                // The view's top-left corner is taken in screen coordinates and divided by the
                // scale factor to match the units of bounds. For example, (300, 150) at scale 1.5
                // becomes (200, 100).
                Point windowOffset = parentView.PointToScreen(new Point());
                windowOffset = new Point(windowOffset.X / parameters.ScaleFactor,
                                         windowOffset.Y / parameters.ScaleFactor);
                popup.MaxWidth = bounds.Size.Width;
                dropDownPopup.MaxWidth = bounds.Size.Width;
                dropDownPopup.IsOpen = true;
                dropDownPopup.HorizontalOffset = bounds.Origin.X + windowOffset.X;
                dropDownPopup.VerticalOffset = bounds.Origin.Y + windowOffset.Y;

                Size actualDropdownSize = popup.ComboBox.ActualDropdownSize;
                // The list moves below the element only if its last recorded height fits above the
                // primary screen's bottom. With an offset of 800, a 200-high list and a 1080
                // screen, 1000 ≤ 1080, so it shifts down by the element's height. At an offset of
                // 950 it stays covering the element.
                if (actualDropdownSize.Height + dropDownPopup.VerticalOffset <= SystemParameters.PrimaryScreenHeight)
                {
                    dropDownPopup.VerticalOffset += bounds.Size.Height;
                }
            });
            // Ends with the selected item, or with null when the popup closes without a choice or
            // a newer request replaces this one.
            return await latestTcs.Task;
        }

        private static Style CreateComboBoxItemStyle(Style baseItemContainerStyle, Geometry.Rectangle bounds)
        {
            // The style extends the current container style and adds only a minimum width, so
            // every row is at least as wide as the page element.
            var itemStyle = new Style(typeof(System.Windows.Controls.ComboBoxItem))
            {
                BasedOn = baseItemContainerStyle
            };
            itemStyle.Setters.Add(new Setter
            {
                Property = FrameworkElement.MinWidthProperty,
                Value = (double)bounds.Size.Width
            });
            return itemStyle;
        }

        private void OnComboBoxDropDownClosed(object o, object o1)
        {
            Hide();
        }

        private void OnItemSelected(object e, DropdownItem item)
        {
            // The result is set before Hide, so the Closed handler's later TrySetResult(null) has
            // no effect.
            tcs.TrySetResult(item);
            Hide();
        }

        private void OnPopupOnClosed(object o, object o1)
        {
            // Releases the popup and its child, so the next ShowAsync builds new ones. Completing
            // with null here covers every close without a selection.
            dropDownPopup.Closed -= OnPopupOnClosed;
            dropDownPopup.Child = null;
            dropDownPopup = null;
            tcs.TrySetResult(null);
        }

        private void ParentViewOnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    Hide();
                    break;
                case Key.Return:
                    if (IsShown)
                    {
                        // While a list is open, Enter is marked handled so the key press stops at
                        // the view.
                        e.Handled = true;
                    }

                    break;
            }
        }
    }
}
