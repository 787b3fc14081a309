/*
 * Wraps the native window that hosts a view: its handle, scale factor and state, plus events for
 * activation, minimize and restore, moves, closing and mouse clicks. It also provides focus and
 * point conversion, and as an IDisposable it must be disposed by its owner.
 */
namespace DotNetBrowser.Browser.ParentWindow
{
    using System;
    using DotNetBrowser.Browser.Widgets;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Geometry;
    using DotNetBrowser.Input.Mouse.Events;

    internal interface IParentWindow : IDisposable
    {
        IntPtr Handle { get; }

        double ScaleFactor { get; }

        ParentWindowState WindowState { get; }

        event EventHandler Activated;

        event EventHandler Deactivated;

        event EventHandler Minimized;

        event EventHandler Restored;

        event EventHandler LocationChanged;

        event EventHandler Closed;

        event EventHandler<MouseClickEventArgs> MouseClicked;

        void Focus();

        Point GetLocationOnWindow(Point screenPoint);

        /// <summary>
        /// The view is passed as object, so any view type can be given.
        /// </summary>
        TakeFocusResponse TakeFocus(TakeFocusParameters e, object view);
    }
}
