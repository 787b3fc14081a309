/*
 * Shows a page's dropdown as an owner-drawn combo box placed on the render view's parent and turns
 * the user's choice into an async response. ShowAsync fills, sizes and places the control on the
 * UI thread, then awaits a TaskCompletionSource that the DropDownClosed handler completes with the
 * selected item, or with null when cancelDropdown is set. Escape or a mouse wheel over the view
 * sets that flag. Arrow keys skip unselectable items, and SelectedIndexChanged reverts to
 * lastValidIndex on disabled or group items. Each ShowAsync cancels the task of the showing before
 * it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms.Dropdown
{
    /// <summary>
    /// A dropdown control.
    /// Do not Dispose it.
    /// </summary>
    internal class DropdownControl : ComboBox
    {
        /// <summary>
        /// Its parent hosts this control, its mouse wheel cancels a showing, and it gets focus back
        /// on close.
        /// </summary>
        private readonly RenderView parentView;

        /// <summary>
        /// Reset by each ShowAsync and rewritten by every non-arrow key, so Escape followed by
        /// another key no longer cancels.
        /// </summary>
        private bool cancelDropdown;

        /// <summary>
        /// The font used for option group;
        /// </summary>
        private Font optionGroupFont;

        /// <summary>
        /// Result of the current showing; ShowAsync replaces it and the close handler completes it.
        /// </summary>
        private TaskCompletionSource<DropdownItem> selectedItemTcs;

        /// <summary>
        /// Last index of an enabled, non-group item; -1 until one is chosen, so a rejected item
        /// before then clears the selection.
        /// </summary>
        private int lastValidIndex = -1;

        public DropdownControl(RenderView parentView)
        {
            this.parentView = parentView;
            FlatStyle = FlatStyle.Flat;
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMember = nameof(DropdownItem.Label);
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownClosed += (sender, args) =>
            {
                parentView.MouseWheel -= OnParentViewOnMouseWheel;

                // A null result is mapped by ShowAsync to ShowDropdownResponse.Cancel.
                selectedItemTcs?.SetResult(cancelDropdown ? null : SelectedItem as DropdownItem);
                // Undoes the Add in ShowAsync, so every showing adds the control again.
                parentView.Parent.Controls.Remove(this);
                parentView.Focus();
            };
            DrawItem += OnDrawItemEventHandler;
            SelectedIndexChanged += OnSelectedIndexChanged;
        }

        public async Task<ShowDropdownResponse> ShowAsync(ShowDropdownParameters parameters)
        {
            var previousTcs = selectedItemTcs;
            // An awaiting caller of the earlier showing gets a canceled task instead of a result.
            previousTcs?.TrySetCanceled();

            var itemTcs = new TaskCompletionSource<DropdownItem>();
            selectedItemTcs = itemTcs;
            cancelDropdown = false;
            lastValidIndex = -1;
            // FindIndex gives -1 when no item is checked; the box then stays without selection
            // after Items.Clear.
            var selectedIndex = parameters.Items.FindIndex(i => i.IsChecked);

            parentView.InvokeInUIThread(() =>
            {
                Items.Clear();
                Items.AddRange(parameters.Items.ToArray());
                // Built before SetHeight replaces Font, so group labels use the bold form of the
                // font in effect beforehand.
                optionGroupFont = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);

                if (selectedIndex >= 0)
                {
                    SelectedIndex = selectedIndex;
                }

                // Grows the font until the combo box is at least as tall as the requested bounds.
                SetHeight((int) parameters.Bounds.Size.Height);
                Width = (int) parameters.Bounds.Size.Width;
                Location = new Point((int) parameters.Bounds.Origin.X,
                    (int) parameters.Bounds.Origin.Y);
                var parent = parentView.Parent;
                parent.Controls.Add(this);
                // The wheel over the view cancels this showing; the subscription ends at its close.
                parentView.MouseWheel += OnParentViewOnMouseWheel;

                parentView.BeginInvokeInUIThread(() =>
                {
                    // Do not show dropdown synchronously as it will somehow "swallow" the first mouse click
                    // that happens inside dropdown.
                    Focus();
                    DroppedDown = true;
                });
            });

            // The continuation may run off the UI thread; it only builds the response.
            var controlResponse = await itemTcs.Task.ConfigureAwait(false);
            return controlResponse == null
                ? ShowDropdownResponse.Cancel
                : ShowDropdownResponse.Select(controlResponse);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                cancelDropdown = e.KeyCode == Keys.Escape;
                //Ensure base gets all other keys.
                base.OnKeyDown(e);
                return;
            }

            // Example: items [A, group, B] with A selected; Down tries index 1 (not selectable),
            // then 2 (B) and stops there.
            var step = e.KeyCode == Keys.Up ? -1 : 1;
            var index = SelectedIndex;
            while (true)
            {
                index += step;
                if (index < 0 || index >= Items.Count)
                {
                    break;
                }

                var item = Items[index] as DropdownItem;
                if (item?.IsSelectable == true)
                {
                    break;
                }
            }

            // When the search ran past either end, the selection stays and the key reaches the
            // base handler unhandled.
            if (index >= 0 && index < Items.Count)
            {
                SelectedIndex = index;
                e.Handled = true; // Prevents from passing keyboard event to OS.
            }

            //Ensure base gets all other keys.
            base.OnKeyDown(e);
        }

        protected void SetHeight(int height)
        {
            var fontSize = 8;
            while (true)
            {
                // Starts at 8 points and adds one point per pass; setting Height to 0 makes the
                // control report the height it settles on for that font.
                Font = new Font(@"System", fontSize);
                //Will update the native view.
                Height = 0;
                if (Height >= height)
                {
                    break;
                }

                fontSize++;
            }
        }

        private void OnDrawItemEventHandler(object s, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }

            var item = (DropdownItem) Items[e.Index];

            // Disabled items are drawn with the fore color at alpha 128 of 255, about half
            // opacity.
            var foreColor = item.IsEnabled
                ? ForeColor
                : Color.FromArgb(128, ForeColor);
            var font = item.IsOptionGroup
                ? optionGroupFont
                : Font;

            // Unselectable items get a plain fill, so they never show the selection highlight.
            if (item.IsSelectable)
            {
                e.DrawBackground();
            }
            else
            {
                using (var brush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }

            using (var brush = new SolidBrush(foreColor))
            {
                e.Graphics.DrawString(item.Label,
                    font,
                    brush,
                    e.Bounds);
            }

            // Draw focus rectangle to highlight current index.
            if (item.IsSelectable)
            {
                e.DrawFocusRectangle();
            }
        }

        private void OnParentViewOnMouseWheel(object sender, MouseEventArgs args)
        {
            cancelDropdown = true;
            // Closing raises DropDownClosed, which then reports cancel.
            DroppedDown = false;
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var item = SelectedItem as DropdownItem;
            if (item == null)
            {
                return;
            }
            
            // Prevent moving to disabled or option group item.
            if (!item.IsEnabled || item.IsOptionGroup)
            {
                // This assignment raises SelectedIndexChanged again; with -1, SelectedItem is null
                // and the handler returns early.
                SelectedIndex = lastValidIndex;
                return;
            }
            
            lastValidIndex = SelectedIndex;
        }
    }
}
