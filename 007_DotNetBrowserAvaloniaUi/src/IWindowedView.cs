/*
 * Describes an Avalonia input element whose alignment can be set, and which receives focus,
 * visibility and teardown callbacks.
 */
using Avalonia;
using Avalonia.Input;
using Avalonia.Layout;

namespace DotNetBrowser.AvaloniaUi
{
    internal interface IWindowedView : IInputElement
    {
        HorizontalAlignment HorizontalAlignment { get; set; }

        VerticalAlignment VerticalAlignment { get; set; }

        void Deinitialize();

        void OnFocusGained();

        void OnFocusLost();

        /// <summary>
        /// The flag carries the new visibility state.
        /// </summary>
        void OnVisibilityChanged(bool visible);
    }
}
