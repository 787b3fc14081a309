/*
 * ComboBox used by DropdownPopup that creates CustomComboBoxItem containers and remembers the
 * initially checked item. It also records the rendered size of its open list, which DropdownView
 * reads when deciding whether to place the popup below the page element.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using DotNetBrowser.Browser.Widgets.Dropdown;

namespace DotNetBrowser.Wpf.Dropdown
{
    internal class CustomDropdown : ComboBox
    {
        public Size ActualDropdownSize { get; set; }

        public DropdownItem InitiallySelectedItem { get; set; }

        /// <summary>
        /// Both side borders are counted twice: a width of 200 with 1-pixel left and right borders
        /// gives 200 + 2 × 2 = 204.
        /// </summary>
        public double RequiredDropdownWidth => comboBoxWidth + (BorderThickness.Left + BorderThickness.Right) * 2;

        private double comboBoxWidth;

        public CustomDropdown()
        {
            Background = new SolidColorBrush(Colors.Transparent);
        }

        public void SetDropdownWidth(double width)
        {
            comboBoxWidth = width;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CustomComboBoxItem(this);
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that are already CustomComboBoxItem are used as they are. DropdownItem objects
            // go to the base check and receive a container from GetContainerForItemOverride.
            return (item is CustomComboBoxItem) || base.IsItemItsOwnContainerOverride(item);
        }

        protected override void OnDropDownOpened(EventArgs e)
        {
            base.OnDropDownOpened(e);

            // Requires the control template to contain a Popup named PART_Popup whose Child is a
            // FrameworkElement.
            var popup = (Popup)Template.FindName("PART_Popup", this);
            var popupChild = (FrameworkElement)popup.Child;

            // The size is updated on every layout change of the list, so ActualDropdownSize holds
            // the most recent rendered size rather than the size at opening.
            popupChild.SizeChanged += (sender, args) =>
            {
                var element = sender as FrameworkElement;
                if (element != null)
                {
                    ActualDropdownSize = element.RenderSize;
                }
            };
        }
    }
}
