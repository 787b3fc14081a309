/*
 * Declares the replaceable input handlers of a browser: each keyboard, mouse and touch event kind
 * has a get/set IHandler that maps its event arguments to an InputEventResponse. RenderingMode is
 * exposed read-only.
 */
using System.Collections.Concurrent;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Internal;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Browser
{
  /// <summary>
  /// Extends IAutoDisposable, so implementations also carry its disposal contract.
  /// </summary>
  internal interface IInputHandlers : IAutoDisposable
  {
    #region Properties

    /// <summary>
    /// KeyDown takes IKeyPressedEventArgs, KeyPress takes IKeyTypedEventArgs and KeyUp takes
    /// IKeyReleasedEventArgs; the argument type decides which event data a handler sees.
    /// </summary>
    IHandler<IKeyPressedEventArgs, InputEventResponse> KeyDownHandler { get; set; }
    IHandler<IKeyTypedEventArgs, InputEventResponse> KeyPressHandler { get; set; }
    IHandler<IKeyReleasedEventArgs, InputEventResponse> KeyUpHandler { get; set; }
    IHandler<IMouseEnteredEventArgs, InputEventResponse> MouseEnterHandler { get; set; }
    IHandler<IMouseExitedEventArgs, InputEventResponse> MouseExitHandler { get; set; }
    IHandler<IMouseMovedEventArgs, InputEventResponse> MouseMoveHandler { get; set; }
    IHandler<IMousePressedEventArgs, InputEventResponse> MousePressHandler { get; set; }
    IHandler<IMouseReleasedEventArgs, InputEventResponse> MouseReleaseHandler { get; set; }
    IHandler<IMouseWheelMovedEventArgs, InputEventResponse> MouseWheelHandler { get; set; }
    RenderingMode RenderingMode { get; }
    /// <summary>
    /// All four touch handlers share ITouchEventArgs, so the type system cannot catch a handler
    /// assigned to the wrong touch phase.
    /// </summary>
    IHandler<ITouchEventArgs, InputEventResponse> TouchCancelHandler { get; set; }
    IHandler<ITouchEventArgs, InputEventResponse> TouchEndHandler { get; set; }
    IHandler<ITouchEventArgs, InputEventResponse> TouchMoveHandler { get; set; }
    IHandler<ITouchEventArgs, InputEventResponse> TouchStartHandler { get; set; }

    #endregion
  }
}
