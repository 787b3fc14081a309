using System;
using DotNetBrowser.Browser.ParentWindow;

namespace DotNetBrowser.AvaloniaUi.Focus
{
    /// <summary>
    /// A view whose focus is driven by a <see cref="FocusBehavior" />.
    /// </summary>
    internal interface IFocusableView
    {
        bool Focused { get; set; }

        IntPtr Handle { get; }

        IParentWindow ParentWindow { get; }
    }
}
