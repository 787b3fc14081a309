/*
 * Connects the host's UI layer and the engine for one browser's view. Outgoing keyboard, mouse,
 * touch, drag and native key input becomes request messages, each stamped with browser.Id and sent
 * through Commands; most of these calls are not awaited. Incoming engine callbacks for cursors,
 * tooltips, drag cursors, dropdowns, focus and web dialogs arrive in the On* and When* methods,
 * and public events are raised through EventTaskFactory. Adding an event handler raises the
 * command stream's SubscriptionCount, and setting a handler property toggles SubscriptionEnabled.
 * Child input services are created in the constructor and disposed, in reverse order, in
 * PerformDisposing, after any web dialogs that are still open.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Autofill;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Engine.OnScreenKeyboard;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.Ime;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Keyboard.Native;
using DotNetBrowser.Input.Mouse;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Os;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Cursors;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;
using CursorChangedEventArgs = DotNetBrowser.Browser.Events.CursorChangedEventArgs;
using CursorType = DotNetBrowser.Ui.Cursors.CursorType;
using DropdownItem = DotNetBrowser.Browser.Widgets.Dropdown.DropdownItem;
using DragOperation = DotNetBrowser.Input.DragAndDrop.Events.DragOperation;
using KeyCode = DotNetBrowser.Input.Keyboard.Events.KeyCode;
using KeyLocation = DotNetBrowser.Input.Keyboard.Events.KeyLocation;
using Point = DotNetBrowser.Geometry.Point;
using Size = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// An RPC service of the browser's widget: the view the engine renders the page into. It
    /// sends the host's input to the engine, hands the frames painted off-screen to the paint
    /// handler, and reports cursor, tooltip and drag cursor changes. In hardware-accelerated mode
    /// it is also the <see cref="IWindowedWidget"/> that embeds the engine's window.
    /// </summary>
    internal class BrowserWidgetRpcService :
        RpcServiceBase<IBrowserWidgetCommands, IBrowserWidgetCallbacks>,
        IBrowserWidgetCallbacks,
        IRenderWidgetImpl,
        IWindowedWidget,
        IPaintable
    {
        /// <summary>
        /// Supplies the id stamped on every request, as well as the profile, the engine options and
        /// the toolkit library.
        /// </summary>
        private readonly IBrowserImpl browser;
        private readonly INativeKeyboard nativeKeyboard;

        /// <summary>
        /// Web dialogs that are open, by id. An entry is added by OnCreateWebDialog and removed by
        /// that dialog's own Disposed handler, so additions and removals come from different paths.
        /// </summary>
        private readonly ConcurrentDictionary<WebDialogId, WebDialogRpcService> webDialogs =
            new ConcurrentDictionary<WebDialogId, WebDialogRpcService>();

        /// <summary>
        /// Caches the last value sent to the engine. The getter returns it without asking the
        /// engine.
        /// </summary>
        private bool isDpiAware;
        private IHandler<PaintParameters> paintHandler;
        private IHandler<ShowDropdownParameters, ShowDropdownResponse> showDropdownHandler;
        private IHandler<TakeFocusParameters, TakeFocusResponse> takeFocusHandler;
        /// <summary>
        /// Null until SetPreferredScaleFactor is called. Once set, it takes precedence over
        /// PaintedScaleFactor in ScaleFactor.
        /// </summary>
        private double? preferredScaleFactor;

        /// <summary>
        /// Backing delegates for the public events. The events' custom accessors also keep the
        /// command stream's subscription count.
        /// </summary>
        private event EventHandler<CursorChangedEventArgs> cursorChanged;
        private event EventHandler<DragCursorUpdatedEventArgs> dragCursorUpdated;
        private event EventHandler<TooltipChangedEventArgs> tooltipChanged;

        /// <summary>
        /// observeConnectionClosed is passed to the base service unchanged.
        /// </summary>
        public BrowserWidgetRpcService(IBrowserImpl browser, IConnection connection,
            bool observeConnectionClosed = true)
            : base(connection, new BrowserWidgetCommands(connection, browser.Id), new BrowserWidgetCallbacks(),
                observeConnectionClosed)
        {
            this.browser = browser;
            // The child services are built in this order and disposed in exactly the reverse order
            // in PerformDisposing.
            Keyboard = new Keyboard(this, browser);
            Mouse = new Mouse(this, browser);
            Touch = new Touch(this, browser);
            Ime = new ImeRpcService(browser, connection);
            DragDrop = new DragDrop(this, browser.DragAndDrop);
            Autofill = new SuggestionsPopupRpcService(browser, connection);
            nativeKeyboard = new NativeKeyboard(this, browser.ToolkitLibrary);
            // The callback implementation is set before any subscription is enabled, so callbacks
            // have a target once they start.
            Callbacks.Implementation = this;
            // Web dialogs (such as the popup of a select element) are created whenever the page
            // opens one, so the callback is always served.
            Commands.OnCreateWebDialog.SubscriptionEnabled = true;
        }

        public IAutofill Autofill { get; }

        public IDragDrop DragDrop { get; }

        public IIme Ime { get; }

        /// <summary>
        /// Whether the engine was started to read the keyboard of the host window natively.
        /// </summary>
        public bool IsNativeKeyboardInputEnabled => browser.Profile.Engine.Options.IsNativeKeyboardInputEnabled;

        public bool IsDpiAware
        {
            get => isDpiAware;
            set
            {
                isDpiAware = value;
                // The setter does not wait for the engine's reply. The cached value changes even
                // before the engine has the request.
                Commands.SetDpiAware(new SetDpiAwareRequest {BrowserId = browser.Id, DpiAware = value});
            }
        }

        public IKeyboard Keyboard { get; }

        public IMouse Mouse { get; }

        /// <summary>
        /// The Windows touch keyboard is not offered by this widget.
        /// </summary>
        public IOnScreenKeyboard OnScreenKeyboard => null;

        /// <summary>
        /// ScaleFactor falls back to this value when no preferred scale factor is set.
        /// </summary>
        public double? PaintedScaleFactor { get; set; }

        public IHandler<PaintParameters> PaintHandler
        {
            get => paintHandler;
            set
            {
                // The field is updated before PaintHandlerUpdated is raised, so listeners reading
                // PaintHandler see the new handler. A null handler is also passed on.
                paintHandler = value;
                PaintHandlerUpdated?.Invoke(this, paintHandler);
            }
        }

        /// <summary>
        /// Reports the platform of the running process.
        /// </summary>
        public Platform Platform => Platforms.Current;

        /// <summary>
        /// The scale factor set by the host, otherwise the one of the last painted frame, 1 before
        /// any.
        /// </summary>
        public double ScaleFactor => preferredScaleFactor ?? PaintedScaleFactor ?? 1;

        /// <summary>
        /// The engine asks the host to show the popup of a select element only while a handler is
        /// set.
        /// </summary>
        public IHandler<ShowDropdownParameters, ShowDropdownResponse> ShowDropdownHandler
        {
            get => showDropdownHandler;
            set
            {
                showDropdownHandler = value;
                // Replacing one handler with another keeps the subscription on. Only null turns it
                // off.
                Commands.OnShowDropdown.SubscriptionEnabled = showDropdownHandler != null;
            }
        }

        /// <summary>
        /// The size of the view in the last painted frame.
        /// </summary>
        public Size Size { get; set; } = Size.Empty;

        public IHandler<TakeFocusParameters, TakeFocusResponse> TakeFocusHandler
        {
            get => takeFocusHandler;
            set
            {
                takeFocusHandler = value;
                // OnTakeFocus is subscribed only while a handler is set. It still treats a missing
                // handler as keeping the focus.
                Commands.OnTakeFocus.SubscriptionEnabled = takeFocusHandler != null;
            }
        }

        /// <summary>
        /// Provided by the browser and also used for FindWindowOwner and the native keyboard.
        /// </summary>
        public ToolkitLibrary ToolkitLibrary => browser.ToolkitLibrary;

        public ITouch Touch { get; }

        public event EventHandler<CursorChangedEventArgs> CursorChanged
        {
            add
            {
                cursorChanged += value;
                // Each added handler raises the count by one, including a second add of the same
                // delegate.
                Commands.WhenCursorChanged.SubscriptionCount++;
            }
            remove
            {
                // Removal passes the backing field by reference to the stream's Unsubscribe rather
                // than using -= here. The same pattern is used for the drag cursor and tooltip
                // events.
                Commands.WhenCursorChanged.Unsubscribe(ref cursorChanged, value);
            }
        }

        public event EventHandler<DragCursorUpdatedEventArgs> DragCursorUpdated
        {
            add
            {
                dragCursorUpdated += value;
                Commands.WhenDragCursorUpdated.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenDragCursorUpdated.Unsubscribe(ref dragCursorUpdated, value);
            }
        }

        public event EventHandler<IHandler<PaintParameters>> PaintHandlerUpdated;

        public event EventHandler<TooltipChangedEventArgs> TooltipChanged
        {
            add
            {
                tooltipChanged += value;
                Commands.WhenTooltipChanged.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenTooltipChanged.Unsubscribe(ref tooltipChanged, value);
            }
        }

        /// <summary>
        /// Awaits the engine's reply and returns its Success flag. The host window handle and its
        /// initial size travel in one request.
        /// </summary>
        public async Task<bool> Attach(ulong handle, Size windowInitialSize)
        {
            var result = await Commands.Attach(new AttachRequest
            {
                BrowserId = browser.Id,
                WindowHandle = new WindowHandle {Value = handle},
                InitialSize = windowInitialSize.ToSizeRpc()
            });
            return result.Success;
        }

        /// <summary>
        /// Returns the engine call's task, so callers can await the detach.
        /// </summary>
        public Task Detach() => Commands.Detach(browser.Id);

        /// <summary>
        /// Width and height are truncated to int, so a width of 100.7 is sent as 100. The current
        /// ScaleFactor goes along with the rectangle.
        /// </summary>
        public long FindWindowOwner(string windowClassName, string windowCaption, Rectangle rect) =>
            ToolkitLibrary.FindWindowOwner(windowClassName, windowCaption, rect.Origin.X, rect.Origin.Y,
                (int) rect.Size.Width, (int) rect.Size.Height, ScaleFactor);

        public bool Focus() => Focus(FocusCause.Unspecified);

        public bool Focus(FocusCause cause)
        {
            // Focus blocks until the engine replies, unlike Unfocus, and then always returns true.
            // The cause is cast to the request's enum by number.
            Commands.Focus(new FocusRequest {BrowserId = browser.Id, Cause = (FocusRequest.Types.Cause) cause})
                .WaitResult();
            return true;
        }

        public Task Hide() => Commands.Hide(browser.Id);

        /// <summary>
        /// Minimize and Restore send their requests without waiting for the engine.
        /// </summary>
        public void Minimize() => Commands.Minimize(browser.Id);

        public void Restore() => Commands.Restore(browser.Id);

        /// <summary>
        /// The engine gets the bounds of the view both in its window and on the screen.
        /// </summary>
        public Task SetBounds(Point location, Point locationOnScreen, Size size) =>
            Commands.SetViewBounds(new ViewBounds
            {
                BrowserId = browser.Id,
                BoundsInWindow = new Rectangle(location, size).ToRect(),
                BoundsInScreen = new Rectangle(locationOnScreen, size).ToRect()
            });

        public void SetNativeKeyboardFocused(bool focused) => nativeKeyboard.SetFocused(focused);

        /// <summary>
        /// Starts reading the keyboard of the host window, when the engine reads it natively.
        /// </summary>
        public void SetObservedWindowHandle(long handle, long controlHandle = 0)
        {
            // When the engine does not read the keyboard natively, the handle is ignored entirely,
            // including a handle of 0.
            if (!IsNativeKeyboardInputEnabled)
            {
                return;
            }

            // Any earlier window is released first, so at most one window is observed. A handle of
            // 0 only stops observing.
            nativeKeyboard.Unsubscribe();
            if (handle != 0)
            {
                nativeKeyboard.Subscribe(handle);
            }
        }

        public void SetPreferredScaleFactor(double scaleFactor)
        {
            // Stored before the request is sent, so ScaleFactor changes at once. For example,
            // after a call with 2.0, ScaleFactor is 2.0 even if the last painted frame had 1.25.
            preferredScaleFactor = scaleFactor;
            Commands.SetForcedScaleFactor(new SetForcedScaleFactorRequest
            {
                BrowserId = browser.Id,
                ScaleFactor = scaleFactor
            });
        }

        /// <summary>
        /// Show and Hide return the engine call's task, so callers can await the change.
        /// </summary>
        public Task Show() => Commands.Show(browser.Id);

        public void Unfocus() => Commands.Unfocus(browser.Id);

        /// <summary>
        /// The display is passed through as it is, without the browser id.
        /// </summary>
        public void UpdateDisplay(Display display) => Commands.SetDisplay(display);

        /// <summary>
        /// Each drag request carries the location within the view and on the screen. The operation
        /// is converted by its mapper.
        /// </summary>
        public void ForwardDragEnd(Point location, Point locationOnScreen, DragOperation operation) =>
            Commands.ForwardDragEnd(new DragEndRequest
            {
                BrowserId = browser.Id,
                Location = location.ToPointRpc(),
                ScreenLocation = locationOnScreen.ToPointRpc(),
                Operation = operation.ToRpc()
            });

        /// <summary>
        /// Drag enter sends only the drop metadata, while ForwardDrop sends the full drop data.
        /// Null drop data leaves the field unset, and the allowed operations go as their integer
        /// value.
        /// </summary>
        public void ForwardDragEnter(IDropData dropData, Point location, Point locationOnScreen,
            DragOperation operationsAllowed, IKeyModifiers keyModifiers = null) =>
            Commands.ForwardDragEnter(new DragEnterRequest
            {
                BrowserId = browser.Id,
                DropMetadata = dropData?.ToDropMetadata(),
                Location = location.ToPointRpc(),
                ScreenLocation = locationOnScreen.ToPointRpc(),
                OperationsAllowed = (int) operationsAllowed,
                KeyModifiers = keyModifiers.ToKeyModifiersRpc()
            });

        /// <summary>
        /// Drag leave needs nothing but the browser id.
        /// </summary>
        public void ForwardDragLeave() => Commands.ForwardDragLeave(new DragLeaveRequest {BrowserId = browser.Id});

        /// <summary>
        /// Drag over repeats the locations and the allowed operations for each move but sends no
        /// drop data.
        /// </summary>
        public void ForwardDragOver(Point location, Point locationOnScreen, DragOperation operationsAllowed,
            IKeyModifiers keyModifiers = null) =>
            Commands.ForwardDragOver(new DragOverRequest
            {
                BrowserId = browser.Id,
                Location = location.ToPointRpc(),
                ScreenLocation = locationOnScreen.ToPointRpc(),
                OperationsAllowed = (int) operationsAllowed,
                KeyModifiers = keyModifiers.ToKeyModifiersRpc()
            });

        /// <summary>
        /// Here the full drop data is converted. Null drop data leaves the field unset, as in drag
        /// enter.
        /// </summary>
        public void ForwardDrop(IDropData dropData, Point location, Point locationOnScreen,
            IKeyModifiers keyModifiers = null) =>
            Commands.ForwardDragDrop(new DragDropRequest
            {
                BrowserId = browser.Id,
                DropData = dropData?.ToDropDataRpc(),
                Location = location.ToPointRpc(),
                ScreenLocation = locationOnScreen.ToPointRpc(),
                KeyModifiers = keyModifiers.ToKeyModifiersRpc()
            });

        /// <summary>
        /// A null key character becomes an empty string, because protobuf string fields reject
        /// null.
        /// </summary>
        public void ForwardKeyPress(string keyChar, KeyCode keyCode, IKeyModifiers modifiers,
            KeyLocation keyLocation) =>
            Commands.ForwardKeyPress(new KeyPressRequest
            {
                BrowserId = browser.Id,
                KeyPressed = new KeyPressed
                {
                    KeyCode = keyCode.ToKeyCodeRpc(),
                    KeyModifiers = modifiers.ToKeyModifiersRpc(),
                    KeyLocation = keyLocation.ToKeyLocationRpc(),
                    KeyChar = keyChar ?? string.Empty
                }
            });

        /// <summary>
        /// A key release carries no character, only the code, the modifiers and the location.
        /// </summary>
        public void ForwardKeyRelease(KeyCode keyCode, IKeyModifiers modifiers,
            KeyLocation keyLocation) =>
            Commands.ForwardKeyRelease(new KeyReleaseRequest
            {
                BrowserId = browser.Id,
                KeyReleased = new KeyReleased
                {
                    KeyCode = keyCode.ToKeyCodeRpc(),
                    KeyModifiers = modifiers.ToKeyModifiersRpc(),
                    KeyLocation = keyLocation.ToKeyLocationRpc()
                }
            });

        /// <summary>
        /// A null key character becomes an empty string, as in a key press.
        /// </summary>
        public void ForwardKeyType(string keyChar, KeyCode keyCode, IKeyModifiers modifiers,
            KeyLocation keyLocation) =>
            Commands.ForwardKeyType(new KeyTypeRequest
            {
                BrowserId = browser.Id,
                KeyTyped = new KeyTyped
                {
                    KeyCode = keyCode.ToKeyCodeRpc(),
                    KeyModifiers = modifiers.ToKeyModifiersRpc(),
                    KeyLocation = keyLocation.ToKeyLocationRpc(),
                    KeyChar = keyChar ?? string.Empty
                }
            });

        /// <summary>
        /// A drag reads its key modifiers from args.Modifiers. The other mouse events read them
        /// from args.KeyModifiers.
        /// </summary>
        public void ForwardMouseDrag(IMouseDraggedEventArgs args) =>
            Commands.ForwardMouseDrag(new MouseDragRequest
            {
                BrowserId = browser.Id,
                MouseDragged = new MouseDragged
                {
                    Button = args.Button.ToRpc(),
                    KeyModifiers = args.Modifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc()
                }
            });

        public void ForwardMouseEnter(IMouseEnteredEventArgs args) =>
            Commands.ForwardMouseEnter(new MouseEnterRequest
            {
                BrowserId = browser.Id,
                MouseEntered = new MouseEntered
                {
                    Button = args.Button.ToRpc(),
                    KeyModifiers = args.KeyModifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc()
                }
            });

        public void ForwardMouseExit(IMouseExitedEventArgs args) =>
            Commands.ForwardMouseExit(new MouseExitRequest
            {
                BrowserId = browser.Id,
                MouseExited = new MouseExited
                {
                    Button = args.Button.ToRpc(),
                    KeyModifiers = args.KeyModifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc()
                }
            });

        /// <summary>
        /// A mouse move carries no button, unlike the other mouse events.
        /// </summary>
        public void ForwardMouseMove(IMouseMovedEventArgs args) =>
            Commands.ForwardMouseMove(new MouseMoveRequest
            {
                BrowserId = browser.Id,
                MouseMoved = new MouseMoved
                {
                    KeyModifiers = args.KeyModifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc()
                }
            });

        /// <summary>
        /// The click count is cast to int for the message. Release does the same.
        /// </summary>
        public void ForwardMousePress(IMousePressedEventArgs args) =>
            Commands.ForwardMousePress(new MousePressRequest
            {
                BrowserId = browser.Id,
                MousePressed = new MousePressed
                {
                    Button = args.Button.ToRpc(),
                    KeyModifiers = args.KeyModifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc(),
                    ClickCount = (int) args.ClickCount
                }
            });

        public void ForwardMouseRelease(IMouseReleasedEventArgs args) =>
            Commands.ForwardMouseRelease(new MouseReleaseRequest
            {
                BrowserId = browser.Id,
                MouseReleased = new MouseReleased
                {
                    Button = args.Button.ToRpc(),
                    KeyModifiers = args.KeyModifiers.ToKeyModifiersRpc(),
                    MouseModifiers = args.MouseModifiers.ToMouseModifiersRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc(),
                    ClickCount = (int) args.ClickCount
                }
            });

        /// <summary>
        /// A wheel event carries the scroll type and both deltas unchanged, with key modifiers but
        /// no button or mouse modifiers.
        /// </summary>
        public void ForwardMouseWheel(IMouseWheelMovedEventArgs args) =>
            Commands.ForwardMouseWheel(new MouseWheelRequest
            {
                BrowserId = browser.Id,
                MouseWheel = new MouseWheel
                {
                    ScrollType = args.ScrollType.ToRpc(),
                    Location = args.Location.ToPointRpc(),
                    LocationOnScreen = args.LocationOnScreen.ToPointRpc(),
                    DeltaX = args.DeltaX,
                    DeltaY = args.DeltaY,
                    KeyModifiers = args.Modifiers.ToKeyModifiersRpc()
                }
            });

        /// <summary>
        /// Each platform overload fills its own case of NativeKeyEvent and hands it to the private
        /// overload, which adds the browser id.
        /// </summary>
        public void ForwardNativeKeyEvent(NativeWindowKeyEventArgs keyEvent) =>
            ForwardNativeKeyEvent(new NativeKeyEvent
            {
                WinKey = new NativeWindowsKeyEvent
                {
                    Type = keyEvent.EventType,
                    WParam = keyEvent.WParam,
                    LParam = keyEvent.LParam,
                    KeyChar = keyEvent.WChar
                }
            });

        /// <summary>
        /// The event time is cast to ulong for the message.
        /// </summary>
        public void ForwardNativeKeyEvent(NativeLinuxKeyEventArgs keyEvent) =>
            ForwardNativeKeyEvent(new NativeKeyEvent
            {
                LinuxKey = new NativeLinuxKeyEvent
                {
                    Type = keyEvent.EventType,
                    Modifiers = keyEvent.Modifiers,
                    KeyCode = keyEvent.KeyCode,
                    Time = (ulong) keyEvent.EventTime
                }
            });

        /// <summary>
        /// The event type and modifiers are widened to ulong and the key code is cast to uint. Null
        /// character strings become empty strings.
        /// </summary>
        public void ForwardNativeKeyEvent(NativeMacKeyEventArgs keyEvent) =>
            ForwardNativeKeyEvent(new NativeKeyEvent
            {
                MacKey = new NativeMacKeyEvent
                {
                    EventType = (ulong) keyEvent.EventType,
                    Modifiers = (ulong) keyEvent.Modifiers,
                    IsRepeat = keyEvent.Repeat,
                    KeyCode = (uint) keyEvent.KeyCode,
                    Chars = keyEvent.Chars ?? string.Empty,
                    CharsIgnoringModifiers = keyEvent.CharsNoModifiers ?? string.Empty
                }
            });

        /// <summary>
        /// Every touch point in the list is converted in order, using the collection initializer of
        /// the repeated field. The other touch methods work the same way.
        /// </summary>
        public void ForwardTouchCancel(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches) =>
            Commands.ForwardTouchCancel(new TouchCancelRequest
            {
                BrowserId = browser.Id,
                TouchCanceled = new TouchCanceled
                {
                    KeyModifiers = keyModifiers.ToKeyModifiersRpc(),
                    Points = {touches.Select(point => point.ToTouchPointRpc())}
                }
            });

        public void ForwardTouchEnd(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches) =>
            Commands.ForwardTouchEnd(new TouchEndRequest
            {
                BrowserId = browser.Id,
                TouchEnded = new TouchEnded
                {
                    KeyModifiers = keyModifiers.ToKeyModifiersRpc(),
                    Points = {touches.Select(point => point.ToTouchPointRpc())}
                }
            });

        public void ForwardTouchMove(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches) =>
            Commands.ForwardTouchMove(new TouchMoveRequest
            {
                BrowserId = browser.Id,
                TouchMoved = new TouchMoved
                {
                    KeyModifiers = keyModifiers.ToKeyModifiersRpc(),
                    Points = {touches.Select(point => point.ToTouchPointRpc())}
                }
            });

        public void ForwardTouchStart(IKeyModifiers keyModifiers, IReadOnlyList<ITouchPoint> touches) =>
            Commands.ForwardTouchStart(new TouchStartRequest
            {
                BrowserId = browser.Id,
                TouchStarted = new TouchStarted
                {
                    KeyModifiers = keyModifiers.ToKeyModifiersRpc(),
                    Points = {touches.Select(point => point.ToTouchPointRpc())}
                }
            });

        /// <summary>
        /// Accessibility focus requests are always declined.
        /// </summary>
        public AccessibilityRequestFocus.Types.Response OnAccessibilityRequestFocus(
            AccessibilityRequestFocus.Types.Request request) =>
            new AccessibilityRequestFocus.Types.Response {FocusAcquired = false};

        /// <summary>
        /// A web dialog paints off-screen through the GPU service like the browser, until the
        /// engine closes it.
        /// </summary>
        public CreateWebDialog.Types.Response OnCreateWebDialog(CreateWebDialog.Types.Request request)
        {
            // The engine's dialog id keys the map and the GPU registration, and it is captured by
            // the Disposed handler below.
            var dialogId = request.WebDialogId;
            var dialog = new WebDialogRpcService(this, dialogId)
            {
                InitialBounds = request.InitialBounds,
                ScaleFactor = request.ScaleFactor
            };
            // An indexer assignment, so a second request with the same id replaces the stored
            // entry.
            webDialogs[dialogId] = dialog;
            // When a dialog is disposed, it removes itself from the map and from the GPU service.
            // The map therefore holds only dialogs that are still live.
            dialog.Disposed += (sender, args) =>
            {
                webDialogs.TryRemove(dialogId, out _);
                browser.Profile.Engine.Gpu.UnregisterDialogPaintable(dialogId);
            };
            // Registration with the GPU service comes after the Disposed handler is attached, so
            // disposal always unregisters the dialog.
            browser.Profile.Engine.Gpu.RegisterDialogPaintable(dialogId, dialog);
            return CreateWebDialog.Types.Response.DefaultInstance;
        }

        /// <summary>
        /// A null response, or no handler, closes the popup without a choice.
        /// </summary>
        public ShowDropdown.Types.Response OnShowDropdown(ShowDropdown.Types.Request request)
        {
            // Each item keeps the engine's Index, which is used to map the handler's choice back
            // to the request's item.
            var items = request.Items.Item.Select(item =>
                new DropdownItem(item.Label, item.Optgroup, item.Enabled, item.Checked, item.Index)).ToList();
            var parameters = new ShowDropdownParameters(browser, request.Bounds.ToRectangle(), items,
                request.ScaleFactor);
            // A missing handler, a null response and a response without a selected item all lead
            // to Cancel.
            var selected = showDropdownHandler?.Handle(parameters)?.SelectedItem;
            // The choice is matched by Index: if the handler picks the item with Index 3, the
            // request's item with Index 3 is returned. First throws when no item has that index.
            return selected == null
                ? new ShowDropdown.Types.Response {Cancel = new Empty()}
                : new ShowDropdown.Types.Response {SelectItem = request.Items.Item.First(item => item.Index == selected.Index)};
        }

        /// <summary>
        /// Without a handler the host keeps the focus.
        /// </summary>
        public TakeFocus.Types.Response OnTakeFocus(TakeFocus.Types.Request request)
        {
            // The handler learns whether the focus moves to the next component. Only an explicit
            // TakeFocus of true gives Take; a null response keeps the focus.
            var response = takeFocusHandler?.Handle(new TakeFocusParameters(request.FocusNextComponent));
            return response?.TakeFocus == true
                ? new TakeFocus.Types.Response {Take = new Empty()}
                : new TakeFocus.Types.Response {Keep = new Empty()};
        }

        /// <summary>
        /// Surfaces and layers are shown by the macOS widgets only.
        /// </summary>
        public UpdateLayer.Types.Response OnUpdateLayer(UpdateLayer.Types.Request request) =>
            UpdateLayer.Types.Response.DefaultInstance;

        /// <summary>
        /// Surface updates are acknowledged with an empty response and nothing else happens.
        /// </summary>
        public UpdateSurface.Types.Response OnUpdateSurface(UpdateSurface.Types.Request request) =>
            UpdateSurface.Types.Response.DefaultInstance;

        /// <summary>
        /// Live region changes and dropdown creation and deletion notices are accepted and ignored.
        /// </summary>
        public void WhenAriaLiveRegionChanged(AriaLiveRegionChanged request)
        {
        }

        /// <summary>
        /// A custom cursor comes with its picture and hotspot; the other cursors are named by type.
        /// </summary>
        public void WhenCursorChanged(Internal.Rpc.CursorChanged request)
        {
            // For a standard cursor, the engine's type number is cast to the public CursorType.
            var eventArgs = request.CursorCase == Internal.Rpc.CursorChanged.CursorOneofCase.Custom
                ? new CursorChangedEventArgs(CursorType.Custom)
                {
                    Bitmap = request.Custom.Bitmap.ToBitmap(),
                    Hotspot = request.Custom.Hotspot.ToPoint()
                }
                : new CursorChangedEventArgs((CursorType) request.Standard.Type);
            // Like the other events, it is queued and not awaited. The event field is read when
            // the task runs, not when it is queued.
            EventTaskFactory.StartNew(() => cursorChanged?.Invoke(this, eventArgs));
        }

        public void WhenDragCursorUpdated(Internal.Rpc.DragCursorUpdated request)
        {
            // The drag operation is converted before the event is queued.
            var eventArgs = new DragCursorUpdatedEventArgs(request.DragOperation.ToPublic());
            EventTaskFactory.StartNew(() => dragCursorUpdated?.Invoke(this, eventArgs));
        }

        public void WhenDropDownCreated(DropDownCreated request)
        {
        }

        public void WhenDropDownDeleted(DropDownDeleted request)
        {
        }

        public void WhenTooltipChanged(Internal.Rpc.TooltipChanged request)
        {
            // The event arguments carry this widget as the source along with the text.
            var eventArgs = new TooltipChangedEventArgs(this, request.TooltipText);
            EventTaskFactory.StartNew(() => tooltipChanged?.Invoke(this, eventArgs));
        }

        protected override void PerformDisposing()
        {
            // The values are copied to a list first, because each Dispose removes its own entry
            // from webDialogs through its Disposed handler.
            foreach (var dialog in webDialogs.Values.ToList())
            {
                dialog.Dispose();
            }

            // Children are disposed in the reverse order of their creation. Any child that is not
            // IDisposable is skipped by the as-casts.
            nativeKeyboard.Dispose();
            (Autofill as IDisposable)?.Dispose();
            (DragDrop as IDisposable)?.Dispose();
            (Ime as IDisposable)?.Dispose();
            (Touch as IDisposable)?.Dispose();
            (Mouse as IDisposable)?.Dispose();
            (Keyboard as IDisposable)?.Dispose();
            // The base cleanup runs last, after every child is disposed.
            base.PerformDisposing();
        }

        /// <summary>
        /// The shared path of the three platform overloads, which adds the browser id to the
        /// wrapped event.
        /// </summary>
        private void ForwardNativeKeyEvent(NativeKeyEvent keyEvent) =>
            Commands.ForwardNativeKeyEvent(new NativeKeyEventRequest {BrowserId = browser.Id, KeyEvent = keyEvent});
    }
}
