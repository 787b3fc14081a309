/*
 * Turns WPF input on the view into events raised on the render widget and carries a few things
 * back the other way. Mouse, drag and touch positions are given both relative to the view and on
 * the screen. Drag-and-drop, IME and typing each keep a little state between calls. The page's
 * chosen drag effect, the composing flag and the last key pressed are stored in fields and read by
 * later WPF events. SubscribeInput and UnsubscribeInput attach and detach the widget callbacks and
 * the text composition handlers as a pair, so whatever one adds the other removes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;
using DotNetBrowser.Input.Ime.Events;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Wpf.Extensions;
using DotNetBrowser.Wpf.Input.Ime;
using BrowserMouseEventArgs = DotNetBrowser.Input.Mouse.Events.MouseEventArgs;
using DragEventArgs = System.Windows.DragEventArgs;
using GeometryPoint = DotNetBrowser.Geometry.Point;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MouseButton = DotNetBrowser.Input.Mouse.Events.MouseButton;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using TouchEventArgs = System.Windows.Input.TouchEventArgs;
using TouchPoint = DotNetBrowser.Input.Touch.Events.TouchPoint;

namespace DotNetBrowser.Wpf
{
    /// <summary>
    /// Mouse, keyboard, touch, IME and drag-and-drop input of the off-screen view, passed on to
    /// the render widget in view coordinates.
    /// </summary>
    internal partial class RenderView
    {
        /// <summary>
        /// Win32 IME style flags: CfsPoint tells ImmSetCompositionWindow to use ptCurrentPos as the
        /// composition window position, and CfsCandidatePos does the same for
        /// ImmSetCandidateWindow.
        /// </summary>
        private const uint CfsPoint = 0x0002;
        private const uint CfsCandidatePos = 0x0040;

        /// <summary>
        /// Set by OnCompositionUpdate once the IME has produced text, and cleared by OnTextInput or
        /// OnCompositionCanceled. It decides whether the next text input is committed to the IME or
        /// typed as a key.
        /// </summary>
        private bool composing;
        /// <summary>
        /// The drag effect the page last reported through OnDragCursorUpdated. It starts as None,
        /// so until the page reports, drags over the view show no effect.
        /// </summary>
        private DragOperation dragOperation = DragOperation.None;
        /// <summary>
        /// Saved by OnKeyDownEvent because WPF text input carries no key code; OnTextInput pairs it
        /// with the typed text.
        /// </summary>
        private KeyCode lastVirtualKey;

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            // The effect set after raising comes from dragOperation, the value the page most
            // recently reported, not from anything in this event.
            Widget?.DragDrop.DragEntered.Raise(FillDragEvent(new DragEnteredEventArgs
            {
                AllowedOperations = ToDragOperation(e.AllowedEffects),
                DropData = GetDropData(e.Data)
            }, e));
            e.Effects = ToDragDropEffects(dragOperation);
            e.Handled = true;
        }

        protected override void OnDragLeave(DragEventArgs e)
        {
            base.OnDragLeave(e);
            // A leave carries only position and modifiers; no data or allowed operations are sent.
            Widget?.DragDrop.DragLeaved.Raise(FillDragEvent(new DragLeavedEventArgs(), e));
        }

        /// <summary>
        /// The effect shown is the last one the page chose through DragCursorUpdated.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            Widget?.DragDrop.DraggedOver.Raise(FillDragEvent(new DraggedOverEventArgs
            {
                AllowedOperations = ToDragOperation(e.AllowedEffects)
            }, e));
            e.Effects = ToDragDropEffects(dragOperation);
            e.Handled = true;
        }

        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            // The data is read again from the WPF data object, so the page gets what is actually
            // dropped.
            Widget?.DragDrop.Dropped.Raise(FillDragEvent(new DroppedEventArgs {DropData = GetDropData(e.Data)}, e));
            e.Handled = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // GetVirtualKey resolves Alt combinations, so releasing Alt+F reports F. The event is
            // not marked handled.
            Widget?.Keyboard.KeyReleased.Raise(new KeyReleasedEventArgs
            {
                VirtualKey = GetVirtualKey(e),
                Modifiers = GetKeyModifiers()
            });
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus makes later key events come to this view. Capture keeps moves and the release
            // arriving even outside the view, until OnMouseUp releases it.
            Focus();
            CaptureMouse();
            // WPF's ClickCount is positive, so the uint cast keeps its value: 2 for a double
            // click.
            Widget?.Mouse.Pressed.Raise(At(new MousePressedEventArgs
            {
                Button = GetMouseButton(e.ChangedButton),
                ClickCount = (uint) e.ClickCount,
                KeyModifiers = GetKeyModifiers(),
                MouseModifiers = GetMouseModifiers(e)
            }, e));
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            Widget?.Mouse.Entered.Raise(At(new MouseEnteredEventArgs
            {
                KeyModifiers = GetKeyModifiers(),
                MouseModifiers = GetMouseModifiers(e)
            }, e));
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            Widget?.Mouse.Exited.Raise(At(new MouseExitedEventArgs
            {
                KeyModifiers = GetKeyModifiers(),
                MouseModifiers = GetMouseModifiers(e)
            }, e));
        }

        /// <summary>
        /// A move with a button held is a drag.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Buttons are checked left, right, middle, so with left and right both held the drag
            // reports Left. The X buttons alone count as a plain move.
            var button = e.LeftButton == MouseButtonState.Pressed ? MouseButton.Left
                : e.RightButton == MouseButtonState.Pressed ? MouseButton.Right
                : e.MiddleButton == MouseButtonState.Pressed ? MouseButton.Middle
                : MouseButton.None;
            if (button == MouseButton.None)
            {
                // A move with no button held goes out as Moved; with a button held, as Dragged.
                Widget?.Mouse.Moved.Raise(At(new MouseMovedEventArgs
                {
                    KeyModifiers = GetKeyModifiers(),
                    MouseModifiers = GetMouseModifiers(e)
                }, e));
            }
            else
            {
                Widget?.Mouse.Dragged.Raise(At(new MouseDraggedEventArgs
                {
                    Button = button,
                    Modifiers = GetKeyModifiers(),
                    MouseModifiers = GetMouseModifiers(e)
                }, e));
            }
        }

        /// <summary>
        /// Not marked handled, so the dropdown sees every release too.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            // Released before the widget is told, pairing the CaptureMouse in OnMouseDown.
            ReleaseMouseCapture();
            Widget?.Mouse.Released.Raise(At(new MouseReleasedEventArgs
            {
                Button = GetMouseButton(e.ChangedButton),
                ClickCount = (uint) e.ClickCount,
                KeyModifiers = GetKeyModifiers(),
                MouseModifiers = GetMouseModifiers(e)
            }, e));
        }

        /// <summary>
        /// The delta is passed on as WPF gives it: 120 a wheel notch. Scrolling closes the
        /// dropdown, which would otherwise stay at its old place.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // The dropdown is hidden before the wheel event is raised.
            dropdownView.Hide();
            Widget?.Mouse.WheelMoved.Raise(At(new MouseWheelMovedEventArgs
            {
                DeltaY = e.Delta,
                Modifiers = GetKeyModifiers()
            }, e));
            e.Handled = true;
        }

        /// <summary>
        /// Text that ends an IME composition is committed to it; any other text is typed.
        /// </summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            // Empty text is ignored and left unhandled, so it does not reset the composing flag.
            if (string.IsNullOrEmpty(e.Text))
            {
                return;
            }

            // While composing, the text ends the composition and the flag is cleared. Otherwise
            // the text is typed with the key saved at the last key down.
            if (composing)
            {
                composing = false;
                Widget?.Ime.CommitText(e.Text);
            }
            else
            {
                Widget?.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs
                {
                    KeyChar = e.Text,
                    VirtualKey = lastVirtualKey,
                    Modifiers = GetKeyModifiers()
                });
            }

            // Marked handled so the text stops here.
            e.Handled = true;
        }

        protected override void OnTouchDown(TouchEventArgs e)
        {
            base.OnTouchDown(e);
            Focus();
            // Capture is taken per touch device, so each finger keeps reporting to this view until
            // its own OnTouchUp. The device Id is what tells the points apart in GetTouchPoint.
            CaptureTouch(e.TouchDevice);
            Widget?.Touch.Started.Raise(new TouchStartedEventArgs(GetTouchPoint(e, TouchState.Started)));
            e.Handled = true;
        }

        protected override void OnTouchMove(TouchEventArgs e)
        {
            base.OnTouchMove(e);
            Widget?.Touch.Moved.Raise(new TouchMovedEventArgs(GetTouchPoint(e, TouchState.Moved)));
            e.Handled = true;
        }

        protected override void OnTouchUp(TouchEventArgs e)
        {
            base.OnTouchUp(e);
            // Capture is released before Ended is raised, mirroring OnTouchDown.
            ReleaseTouchCapture(e.TouchDevice);
            Widget?.Touch.Ended.Raise(new TouchEndedEventArgs(GetTouchPoint(e, TouchState.Ended)));
            e.Handled = true;
        }

        /// <summary>
        /// Every context got from ImmGetContext must be given back with ImmReleaseContext on the
        /// same window handle, as OnCaretRectChanged does.
        /// </summary>
        [DllImport("imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hWnd);

        [DllImport("imm32.dll")]
        private static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr context);

        [DllImport("imm32.dll")]
        private static extern bool ImmSetCandidateWindow(IntPtr context, ref CandidateForm candidateForm);

        [DllImport("imm32.dll")]
        private static extern bool ImmSetCompositionWindow(IntPtr context, ref CompositionForm compositionForm);

        /// <summary>
        /// Reduces a set of operations to one WPF effect. Move wins over the rest; Link is used
        /// only when it is the sole operation; then Copy. Copy|Move gives Move, Copy|Link gives
        /// Copy, and a lone Link gives Link.
        /// </summary>
        private static DragDropEffects ToDragDropEffects(DragOperation operation)
        {
            if ((operation & DragOperation.Move) != 0)
            {
                return DragDropEffects.Move;
            }

            if (operation == DragOperation.Link)
            {
                return DragDropEffects.Link;
            }

            return (operation & DragOperation.Copy) != 0 ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Copies each of the three flags, so Copy|Move effects give Copy|Move. Nothing set gives
        /// None, and any other effect bits are dropped.
        /// </summary>
        private static DragOperation ToDragOperation(DragDropEffects effects)
        {
            DragOperation operation = 0;
            if (effects.HasFlag(DragDropEffects.Copy))
            {
                operation |= DragOperation.Copy;
            }

            if (effects.HasFlag(DragDropEffects.Move))
            {
                operation |= DragOperation.Move;
            }

            if (effects.HasFlag(DragDropEffects.Link))
            {
                operation |= DragOperation.Link;
            }

            return operation == 0 ? DragOperation.None : operation;
        }

        /// <summary>
        /// Only Unicode text and HTML are carried. A missing format becomes an empty string, so the
        /// builder never receives null.
        /// </summary>
        private static IDropData GetDropData(IDataObject data) => new DropData.Builder
        {
            Text = data.GetData(DataFormats.UnicodeText) as string ?? string.Empty,
            Html = data.GetData(DataFormats.Html) as string ?? string.Empty
        }.Build();

        /// <summary>
        /// Reads the current keyboard state rather than the event, and reports the Windows key as
        /// Meta.
        /// </summary>
        private static KeyModifiers GetKeyModifiers() => new KeyModifiers
        {
            AltDown = Keyboard.Modifiers.HasFlag(ModifierKeys.Alt),
            ControlDown = Keyboard.Modifiers.HasFlag(ModifierKeys.Control),
            ShiftDown = Keyboard.Modifiers.HasFlag(ModifierKeys.Shift),
            MetaDown = Keyboard.Modifiers.HasFlag(ModifierKeys.Windows)
        };

        /// <summary>
        /// The X buttons map to Back and Forward. Any other value becomes None.
        /// </summary>
        private static MouseButton GetMouseButton(System.Windows.Input.MouseButton button)
        {
            switch (button)
            {
                case System.Windows.Input.MouseButton.Left:
                    return MouseButton.Left;
                case System.Windows.Input.MouseButton.Middle:
                    return MouseButton.Middle;
                case System.Windows.Input.MouseButton.Right:
                    return MouseButton.Right;
                case System.Windows.Input.MouseButton.XButton1:
                    return MouseButton.Back;
                case System.Windows.Input.MouseButton.XButton2:
                    return MouseButton.Forward;
                default:
                    return MouseButton.None;
            }
        }

        /// <summary>
        /// Reports every button held at the moment, not just the one that changed.
        /// </summary>
        private static MouseModifiers GetMouseModifiers(MouseEventArgs e) => new MouseModifiers
        {
            PrimaryButtonDown = e.LeftButton == MouseButtonState.Pressed,
            SecondaryButtonDown = e.RightButton == MouseButtonState.Pressed,
            MiddleButtonDown = e.MiddleButton == MouseButtonState.Pressed,
            BackButtonDown = e.XButton1 == MouseButtonState.Pressed,
            ForwardButtonDown = e.XButton2 == MouseButtonState.Pressed
        };

        /// <summary>
        /// Alt combinations come as Key.System with the real key in SystemKey.
        /// </summary>
        private static KeyCode GetVirtualKey(KeyEventArgs e) =>
            (KeyCode) KeyInterop.VirtualKeyFromKey(e.Key == Key.System ? e.SystemKey : e.Key);

        /// <summary>
        /// Sets where the mouse is, in the view and on the screen.
        /// </summary>
        private T At<T>(T args, MouseEventArgs e) where T : BrowserMouseEventArgs
        {
            // The location is relative to the view. The screen location is derived from the same
            // point, so the two always describe one place.
            var location = e.GetPosition(this);
            args.Location = location.ToGeometryPoint();
            args.LocationOnScreen = PointToScreen(location).ToGeometryPoint();
            return args;
        }

        /// <summary>
        /// Same positioning as At, plus the keyboard modifiers that drag events carry.
        /// </summary>
        private T FillDragEvent<T>(T args, DragEventArgs e) where T : DragDropEventArgs
        {
            var location = e.GetPosition(this);
            args.Location = location.ToGeometryPoint();
            args.LocationOnScreen = PointToScreen(location).ToGeometryPoint();
            args.KeyModifiers = GetKeyModifiers();
            return args;
        }

        private TouchPoint GetTouchPoint(TouchEventArgs e, TouchState state)
        {
            // Position relative to the view, with the screen point derived from it as for the
            // mouse.
            var location = e.GetTouchPoint(this).Position;
            return new TouchPoint(e.TouchDevice.Id, state, location.ToGeometryPoint())
            {
                LocationOnScreen = PointToScreen(location).ToGeometryPoint()
            };
        }

        /// <summary>
        /// The IME windows are placed at the caret the page reports, in the coordinates of the
        /// window that holds the view.
        /// </summary>
        private void OnCaretRectChanged(object sender, ImeCaretRectChangedEventArgs e)
        {
            // The work is queued through BeginInvoke, so the handler returns at once and the
            // placement happens later.
            this.BeginInvoke(() =>
            {
                // With no HwndSource there is no window handle to get an IME context from, so
                // nothing is placed.
                if (!(PresentationSource.FromVisual(this) is HwndSource source))
                {
                    return;
                }

                // Maps the caret origin from view coordinates to the root visual, the coordinates
                // of the window's client area.
                var caret = TransformToAncestor(source.RootVisual).Transform(new Point(e.Rectangle.Origin.X, e.Rectangle.Origin.Y));
                // The point is the caret's bottom-left corner. For example, a caret at (10, 20)
                // with height 16, in a view placed at (100, 50), gives (110, 86). Fractions are
                // truncated.
                var position = new ImePoint((int) caret.X, (int) (caret.Y + e.Rectangle.Size.Height));
                var context = ImmGetContext(source.Handle);
                try
                {
                    // The composition window and the candidate list are placed at the same point.
                    var compositionForm = new CompositionForm {dwStyle = CfsPoint, ptCurrentPos = position};
                    ImmSetCompositionWindow(context, ref compositionForm);
                    var candidateForm = new CandidateForm {dwStyle = CfsCandidatePos, ptCurrentPos = position};
                    ImmSetCandidateWindow(context, ref candidateForm);
                }
                finally
                {
                    // The release sits in finally, so the context is given back however the calls
                    // above end.
                    ImmReleaseContext(source.Handle, context);
                }
            });
        }

        private void OnCompositionCanceled(object sender, EventArgs e)
        {
            // Clearing the flag makes the next text input count as typing.
            composing = false;
        }

        /// <summary>
        /// Each step of an IME composition replaces the text being composed in the page.
        /// </summary>
        private void OnCompositionUpdate(object sender, TextCompositionEventArgs e)
        {
            // The whole current composition string is sent each time. For "かな" the call is
            // SetComposition(0, 2, "かな").
            var text = e.TextComposition.CompositionText;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            composing = true;
            Widget?.Ime.SetComposition(0, text.Length, text);
        }

        private void OnDragCursorUpdated(object sender, DragCursorUpdatedEventArgs e)
        {
            // Read by OnDragEnter and OnDragOver when they set the WPF effect.
            dragOperation = e.DragOperation;
        }

        /// <summary>
        /// Key presses are marked handled so that WPF does not move focus on Tab or arrows; the
        /// page hands focus back through the widget's TakeFocusHandler.
        /// </summary>
        private void OnKeyDownEvent(object sender, KeyEventArgs e)
        {
            // KeyChar stays empty here; the character reaches the page later through KeyTyped in
            // OnTextInput, paired with this key.
            lastVirtualKey = GetVirtualKey(e);
            Widget?.Keyboard.KeyPressed.Raise(new KeyPressedEventArgs
            {
                KeyChar = string.Empty,
                VirtualKey = lastVirtualKey,
                Modifiers = GetKeyModifiers()
            });
            e.Handled = true;
        }

        /// <summary>
        /// A drag that starts in the page runs as a WPF drag from this view; its result goes back
        /// when it ends.
        /// </summary>
        private void OnStartDrag(StartDragParameters parameters)
        {
            this.BeginInvoke(() =>
            {
                var data = new DataObject();
                // Only non-empty formats are added, so an empty drag offers no text or HTML to
                // drop targets.
                if (!string.IsNullOrEmpty(parameters.DropData.Text))
                {
                    data.SetText(parameters.DropData.Text);
                }

                if (!string.IsNullOrEmpty(parameters.DropData.Html))
                {
                    data.SetData(DataFormats.Html, parameters.DropData.Html);
                }

                // DoDragDrop returns only when the drag is over. The allowed operations are first
                // reduced to one effect by ToDragDropEffects, so Copy|Move allowed offers only
                // Move.
                var effects = DragDrop.DoDragDrop(this, data, ToDragDropEffects(parameters.OperationsAllowed));
                // The end location is the pointer position after the drag, since DoDragDrop
                // reports no position.
                var location = Mouse.GetPosition(this);
                Widget?.DragDrop.DragEnded.Raise(new DragEndedEventArgs
                {
                    Operation = ToDragOperation(effects),
                    Location = location.ToGeometryPoint(),
                    LocationOnScreen = PointToScreen(location).ToGeometryPoint()
                });
            });
        }

        private void SubscribeInput(IRenderWidget renderWidget)
        {
            // Both the composition start and update handlers go to OnCompositionUpdate, so the
            // first step of a composition already sets the composing flag.
            renderWidget.DragDrop.StartDragHandler = new Handlers.Handler<StartDragParameters>(OnStartDrag);
            renderWidget.DragCursorUpdated += OnDragCursorUpdated;
            renderWidget.Ime.CaretRectChanged += OnCaretRectChanged;
            renderWidget.Ime.CompositionCanceled += OnCompositionCanceled;
            TextCompositionManager.AddPreviewTextInputStartHandler(this, OnCompositionUpdate);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(this, OnCompositionUpdate);
        }

        private void UnsubscribeInput(IRenderWidget renderWidget)
        {
            // Each line undoes the matching one in SubscribeInput. Setting the handler to null
            // stops the widget from starting WPF drags from this view.
            renderWidget.DragDrop.StartDragHandler = null;
            renderWidget.DragCursorUpdated -= OnDragCursorUpdated;
            renderWidget.Ime.CaretRectChanged -= OnCaretRectChanged;
            renderWidget.Ime.CompositionCanceled -= OnCompositionCanceled;
            TextCompositionManager.RemovePreviewTextInputStartHandler(this, OnCompositionUpdate);
            TextCompositionManager.RemovePreviewTextInputUpdateHandler(this, OnCompositionUpdate);
        }
    }
}
