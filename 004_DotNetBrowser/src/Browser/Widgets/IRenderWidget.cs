/*
 * Widget used on the off-screen rendering path, as IBrowserViewImpl.InitializeOffScreenView shows.
 * It bundles input channels for keyboard, mouse, touch, IME, drag-and-drop and autofill. It holds
 * settable paint and dropdown handlers and raises events when the cursor, drag cursor or tooltip
 * changes.
 */
namespace DotNetBrowser.Browser.Widgets
{
    using System;
    using DotNetBrowser.Autofill;
    using DotNetBrowser.Browser.Events;
    using DotNetBrowser.Browser.Widgets.Dropdown;
    using DotNetBrowser.Browser.Widgets.Events;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Input.DragAndDrop;
    using DotNetBrowser.Input.Ime;
    using DotNetBrowser.Input.Keyboard;
    using DotNetBrowser.Input.Mouse;
    using DotNetBrowser.Input.Touch;

    internal interface IRenderWidget : IWidget
    {
        IAutofill Autofill { get; }

        IDragDrop DragDrop { get; }

        IIme Ime { get; }

        bool IsNativeKeyboardInputEnabled { get; }

        IKeyboard Keyboard { get; }

        IMouse Mouse { get; }

        IHandler<PaintParameters> PaintHandler { get; set; }

        IHandler<ShowDropdownParameters, ShowDropdownResponse> ShowDropdownHandler { get; set; }

        ITouch Touch { get; }

        event EventHandler<DotNetBrowser.Browser.Events.CursorChangedEventArgs> CursorChanged;

        event EventHandler<DragCursorUpdatedEventArgs> DragCursorUpdated;

        event EventHandler<TooltipChangedEventArgs> TooltipChanged;

        /// <summary>
        /// controlHandle defaults to 0, so callers may pass only the window handle.
        /// </summary>
        void SetObservedWindowHandle(long handle, long controlHandle = 0);

        void SetNativeKeyboardFocused(bool focused);
    }
}
