using System;
using Avalonia.Controls;

namespace DotNetBrowser.AvaloniaUi.Dropdown
{
    /// <summary>
    /// The combo box of the dropdown popup; it is styled and templated as a plain combo box.
    /// </summary>
    internal class DropdownComboBox : ComboBox
    {
        protected override Type StyleKeyOverride => typeof(ComboBox);
    }
}
