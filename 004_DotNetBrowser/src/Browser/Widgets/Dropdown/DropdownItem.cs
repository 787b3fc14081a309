using System.Collections.Generic;

namespace DotNetBrowser.Browser.Widgets.Dropdown
{
    /// <summary>
    /// An item to show in dropdown component, e.g. <c>select</c> HTML tag.
    /// </summary>
    internal class DropdownItem
    {
        /// <summary>
        /// Returns the index of this item among all <see cref="ShowDropdownParameters.Items">Dropdown items</see>.
        /// </summary>
        public int Index { get; }
        /// <summary>
        /// Returns whether this item can be selected.
        /// </summary>
        public bool IsSelectable => !IsOptionGroup && IsEnabled;
        /// <summary>
        /// Indicates whether this dropdown item is checked (selected).
        /// </summary>
        public bool IsChecked { get; }
        /// <summary>
        /// Indicates whether this dropdown item is enabled.
        /// </summary>
        public bool IsEnabled { get; }
        /// <summary>
        /// Indicates whether this dropdown item represents a group of child items.
        /// </summary>
        public bool IsOptionGroup { get; }
        /// <summary>
        /// The label to display.
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// Index is kept as passed and is meant to match this item's position in the dropdown's
        /// item list.
        /// </summary>
        internal DropdownItem(string label, bool optionGroup, bool enabled, bool isChecked, int index)
        {
            Label = label;
            IsOptionGroup = optionGroup;
            IsEnabled = enabled;
            IsChecked = isChecked;
            Index = index;
        }
    }

    internal static class DropdownItemListExtensions
    {
        /// <summary>
        /// Returns the position of the first element that matches, or -1 when nothing matches, the
        /// list is empty or match is null. For items A, B, C with a predicate that matches only B,
        /// the result is 1.
        /// </summary>
        public static int FindIndex<T>(this IReadOnlyList<T> list, System.Predicate<T> match)
        {
            if (match == null)
            {
                return -1;
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (match.Invoke(list[i]))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
