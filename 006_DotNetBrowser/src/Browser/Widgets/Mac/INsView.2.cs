/*
 * Declares a disposable macOS view with a 64-bit id, shown under a parent view id within bounds or
 * hidden.
 */
using System;

namespace DotNetBrowser.Browser.Widgets.Mac
{
    internal interface INsView : IAutoDisposable
    {
        void Hide();

        void Show(long parentViewId, Geometry.Rectangle bounds);

        void UpdateBounds(Geometry.Rectangle bounds);

        Int64 Id { get; }
    }
}
