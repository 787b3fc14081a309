using System.Collections.Generic;
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;

namespace DotNetBrowser.Browser.Widgets;

/// <summary>
/// A render widget that is used for Off-Screen rendering for .NET Core based
/// projects.
/// </summary>
internal interface IRenderWidgetImpl : IRenderWidget, IWidgetImpl
{
    /// <summary>
    /// Forwards the drag end event to the underlying Chromium process.
    /// </summary>
    void ForwardDragEnd(Point location, Point locationOnScreen, DragOperation operation);

    /// <summary>
    /// Forwards the drag enter event to the underlying Chromium process.
    /// </summary>
    void ForwardDragEnter(IDropData dropData, Point location, Point locationOnScreen, DragOperation operationsAllowed, IKeyModifiers keyModifiers = null);

    /// <summary>
    /// Forwards the drag leave event to the underlying Chromium process.
    /// </summary>
    void ForwardDragLeave();

    /// <summary>
    /// Forwards the drag over event to the underlying Chromium process.
    /// </summary>
    void ForwardDragOver(Point location, Point locationOnScreen, DragOperation operationsAllowed, IKeyModifiers keyModifiers = null);

    /// <summary>
    /// Forwards the drop event to the underlying Chromium process.
    /// </summary>
    void ForwardDrop(IDropData dropData, Point location, Point locationOnScreen, IKeyModifiers keyModifiers = null);

    /// <summary>
    /// Forwards the key press event to the underlying Chromium process.
    /// </summary>
    void ForwardKeyPress(string keyChar, KeyCode keyCode, IKeyModifiers modifiers, KeyLocation keyLocation);

    /// <summary>
    /// Forwards the key release event to the underlying Chromium process.
    /// </summary>
    void ForwardKeyRelease(KeyCode keyCode, IKeyModifiers modifiers, KeyLocation keyLocation);

    /// <summary>
    /// Forwards the key type event to the underlying Chromium process.
    /// </summary>
    void ForwardKeyType(string keyChar, KeyCode keyCode, IKeyModifiers modifiers, KeyLocation keyLocation);

    /// <summary>
    /// Forwards the mouse drag event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseDrag(IMouseDraggedEventArgs mouseDraggedEventArgs);

    /// <summary>
    /// Forwards the mouse enter event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseEnter(IMouseEnteredEventArgs mouseEnteredEventArgs);

    /// <summary>
    /// Forwards the mouse exit event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseExit(IMouseExitedEventArgs mouseExitedEventArgs);

    /// <summary>
    /// Forwards the mouse move event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseMove(IMouseMovedEventArgs mouseMovedEventArgs);

    /// <summary>
    /// Forwards the mouse press event to the underlying Chromium process.
    /// </summary>
    void ForwardMousePress(IMousePressedEventArgs mousePressedEventArgs);

    /// <summary>
    /// Forwards the mouse release event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseRelease(IMouseReleasedEventArgs mouseReleasedEventArgs);

    /// <summary>
    /// Forwards the mouse wheel event to the underlying Chromium process.
    /// </summary>
    void ForwardMouseWheel(IMouseWheelMovedEventArgs mouseWheelMovedEventArgs);

    /// <summary>
    /// Forwards the Windows native key event to the underlying Chromium process.
    /// </summary>
    void ForwardNativeKeyEvent(NativeWindowKeyEventArgs keyEvent);

    /// <summary>
    /// Forwards the Linux native key event to the underlying Chromium process.
    /// </summary>
    void ForwardNativeKeyEvent(NativeLinuxKeyEventArgs keyEvent);

    /// <summary>
    /// Forwards the Mac native key event to the underlying Chromium process.
    /// </summary>
    void ForwardNativeKeyEvent(NativeMacKeyEventArgs keyEvent);

    /// <summary>
    /// Forwards the touch cancel event to the underlying Chromium process.
    /// </summary>
    void ForwardTouchCancel(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches);

    /// <summary>
    /// Forwards the touch end event to the underlying Chromium process.
    /// </summary>
    void ForwardTouchEnd(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches);

    /// <summary>
    /// Forwards the touch move event to the underlying Chromium process.
    /// </summary>
    void ForwardTouchMove(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches);

    /// <summary>
    /// Forwards the touch start event to the underlying Chromium process.
    /// </summary>
    void ForwardTouchStart(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches);
}
