/*
 * Hosts an off-screen rendered browser widget inside an Avalonia control. It forwards keyboard,
 * text, mouse, wheel and touch input to the widget as its own event types, and reflects the
 * widget's cursor, tooltip, autofill suggestions and tab-out requests back into the Avalonia UI.
 * Assigning Widget subscribes or unsubscribes these handlers, while visibility, Bounds and
 * parent-window changes show, hide and reposition the widget. Focus is tracked in two flags, one
 * for the view and one for whether the widget actually took focus, and SyncWidgetFocus re-focuses
 * the widget before input is forwarded. An IME helper decides whether keys and text are forwarded,
 * synthesized or committed, and candidate-window resets happen around pointer presses and focus
 * loss. Widget callbacks that touch the UI are queued with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Input.Raw;
using Avalonia.Input.TextInput;
using Avalonia.Interactivity;
using Avalonia.Logging;
using Avalonia.Platform;
using Avalonia.Threading;
using Avalonia.VisualTree;
using DotNetBrowser.AvaloniaUi.Autofill;
using DotNetBrowser.AvaloniaUi.Cursors;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Focus;
using DotNetBrowser.AvaloniaUi.Input;
using DotNetBrowser.AvaloniaUi.Input.DragAndDrop;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.AvaloniaUi.Input.Keyboard;
using DotNetBrowser.AvaloniaUi.Input.Mouse;
using DotNetBrowser.AvaloniaUi.Input.Touch;
using DotNetBrowser.Autofill;
using DotNetBrowser.Autofill.Events;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using KeyEventArgs = Avalonia.Input.KeyEventArgs;
using KeyModifiers = Avalonia.Input.KeyModifiers;
using Point = DotNetBrowser.Geometry.Point;
using Size = DotNetBrowser.Geometry.Size;
using PopupPositioning = Avalonia.Controls.Primitives.PopupPositioning;

namespace DotNetBrowser.AvaloniaUi
{
    /// <summary>
    ///     The base class for <see cref="HtmlControl" />.
    /// </summary>
    internal class OffScreenView : Control, IFocusableView
    {
        /// <summary>
        /// Registers a class-wide handler so that whenever Avalonia asks an OffScreenView for its
        /// text input method client, the instance's ImClient is supplied, both for direct and
        /// bubbling routes.
        /// </summary>
        static OffScreenView()
        {
            InputElement.TextInputMethodClientRequestedEvent.AddClassHandler<OffScreenView>(
                (tb, e) => e.Client = tb.ImClient, RoutingStrategies.Direct | RoutingStrategies.Bubble);
        }

        /// <summary>
        /// Multiplier for wheel deltas: an Avalonia delta of 1.0 is sent to the widget as 96, and
        /// -1.0 as -96.
        /// </summary>
        private const int ScreenDpi = 96;

        /// <summary>
        /// A single popup reused for every autofill request; it is parented to this view in
        /// OnInitialized.
        /// </summary>
        private readonly SuggestionsPopup suggestionsMenu = new SuggestionsPopup();

        protected readonly DragAndDropHelper DragAndDropHelper;
        private readonly ImeBehavior imeBehavior;
        /// <summary>
        /// Assigned only in OnInitialized; the focus, lost-focus and parent-window handlers
        /// dereference it, so they must not run before initialization.
        /// </summary>
        private FocusBehavior focusBehavior;
        /// <summary>
        /// The view's own idea of being focused, changed only through the Focused setter.
        /// </summary>
        private bool focused;
        /// <summary>
        /// Whether the widget itself holds focus: set from Widget.Focus() results and from
        /// OnWidgetFocusChanged, and compared with focused to decide when to re-focus the widget.
        /// </summary>
        private bool widgetFocused;
        /// <summary>
        /// Remembered from the last KeyDown because OnTextInput only receives text and still needs
        /// a virtual key for each KeyTyped event.
        /// </summary>
        private KeyCode lastVirtualKey;

        /// <summary>
        /// Public delegate field raised for pointer moves, presses and releases of every pointer
        /// type before they are translated; enter, exit and wheel do not raise it.
        /// </summary>
        public EventHandler<PointerEventArgs> OffScreenPointerChanged;
        /// <summary>
        /// Native handle of the parent window, or 0 while no parent window is connected.
        /// </summary>
        protected long ParentWindowHandle;

        /// <summary>
        /// Last keyboard modifiers seen in KeyDown or KeyUp, reused when OnTextInput raises
        /// KeyTyped events.
        /// </summary>
        private DotNetBrowser.Input.Keyboard.Events.KeyModifiers modifiers = new DotNetBrowser.Input.Keyboard.Events.KeyModifiers();
        private IRenderWidget widget;

        public IRenderWidget Widget
        {
            // A disposed widget is reported as null, so every Widget?. call and null check
            // elsewhere also skips disposed widgets.
            get
            {
                return widget?.IsDisposed == true
                    ? null
                    : widget;
            }
            // The old widget is always unsubscribed, even if already disposed, and the new one is
            // subscribed only when it is non-null and alive. Assigning the same widget again
            // unsubscribes and then resubscribes it.
            set
            {
                if (widget != null)
                {
                    Unsubscribe();
                }

                widget = value;

                if (widget != null && !widget.IsDisposed)
                {
                    Subscribe();
                }
            }
        }

        /// <summary>
        /// Stops Avalonia from mirroring this control in right-to-left layouts, so the rendered
        /// page keeps its own orientation.
        /// </summary>
        protected override bool BypassFlowDirectionPolicies => true;
        /// <summary>
        /// Starts at 1.0 and is replaced by the parent window's scale on the first connector setup
        /// while still 1.0. It divides screen coordinates on Windows, enlarges the widget size on
        /// Linux and scales cursors on platforms other than macOS.
        /// </summary>
        protected double ScaleFactor { get; set; } = 1.0;

        /// <summary>
        /// True only after DisplayWidgetImpl succeeded and until HideWidget runs; many focus and
        /// bounds paths do nothing while it is false.
        /// </summary>
        protected bool IsWidgetAttached { get; set; }

        protected ViewInputMethodClient ImClient
        {
            get => imeBehavior.Client;
            set => imeBehavior.Client = value;
        }

        /// <summary>
        /// Set while the autofill popup is open so that focus moving to the popup neither changes
        /// Focused nor triggers SyncWidgetFocus.
        /// </summary>
        internal bool IgnoreFocusEvents { get; set; }

        public bool Focused
        {
            get => focused;
            // Ignored when there is no live widget, the widget is not shown, the value is
            // unchanged or focus events are suppressed. When gaining focus, the Avalonia control
            // is focused and the parent's tab navigation is set to Once, and widgetFocused is then
            // overwritten with what Widget.Focus() reports. When losing focus, the parent's tab
            // navigation goes back to Continue and the widget is unfocused.
            set
            {
                if (Widget == null || !IsWidgetAttached || focused == value || IgnoreFocusEvents)
                {
                    return;
                }

                focused = value;
                widgetFocused = value;

                if (value)
                {
                    Focus(NavigationMethod.Unspecified, KeyModifiers.None);

                    if (Parent is InputElement inputElement)
                    {
                        KeyboardNavigation.SetTabNavigation(inputElement, KeyboardNavigationMode.Once);
                    }

                    widgetFocused = Widget?.Focus() == true;
                }
                else
                {
                    if (Parent is InputElement inputElement)
                    {
                        KeyboardNavigation.SetTabNavigation(inputElement, KeyboardNavigationMode.Continue);
                    }

                    Widget?.Unfocus();
                }
            }
        }

        /// <summary>
        /// The parent window handle as a native integer, or zero when no parent window is
        /// connected.
        /// </summary>
        public virtual nint Handle => new IntPtr(ParentWindowHandle);
        public IParentWindow ParentWindow { get; private set; }

        public OffScreenView()
        {
            // Created first because ImClient and the static text-input handler go through this
            // object.
            imeBehavior = ImeBehavior.Create(this);

            Focusable = true;
            UseLayoutRounding = true;

            DragAndDropHelper = new DragAndDropHelper(this, DragOperation.All);
        }

        /// <summary>
        /// The widget is hidden and detached from its observed window before DeinitializeImpl
        /// releases it.
        /// </summary>
        public void Deinitialize()
        {
            HideWidget();
            DeinitializeImpl();
        }

        public void HideWidget()
        {
            if (IsWidgetAttached)
            {
                // The chained assignment sets IgnoreFocusEvents to false first and then Focused to
                // false, so the setter is not blocked by suppression. It still runs while
                // IsWidgetAttached is true, because that flag is cleared only at the end.
                Focused = IgnoreFocusEvents = false;
                Widget?.SetObservedWindowHandle(0, 0);
                Widget?.Hide();
                IsWidgetAttached = false;
            }
        }

        /// <summary>
        /// Showing is followed by a bounds update so the widget gets its size and position straight
        /// away; hiding detaches it.
        /// </summary>
        public void OnVisibilityChanged(bool visible)
        {
            if (visible)
            {
                DisplayWidget();
                UpdateBounds();
            }
            else
            {
                HideWidget();
            }
        }

        protected virtual void DeinitializeImpl()
        {
            // Going through the property setter unsubscribes every handler from the current
            // widget.
            Widget = null;
        }

        /// <summary>
        /// Hook for subclasses; OnKeyDown uses its result as e.Handled only when nothing else
        /// handled the key, and the base version leaves the key unhandled.
        /// </summary>
        protected virtual bool DetectShortcuts(KeyEventArgs e)
        {
            return false;
        }

        protected void DisplayWidget()
        {
            // If DisplayWidgetImpl fails, the flag stays false and later Bounds changes or
            // visibility calls try again.
            if (!IsWidgetAttached && IsVisible)
            {
                IsWidgetAttached = DisplayWidgetImpl();
            }
        }

        protected virtual bool DisplayWidgetImpl()
        {
            // The widget is shown only once the control has a positive size; for example, bounds
            // of 0 x 300 return false and leave it hidden. When the parent handle is still 0,
            // InitializeParentWindowConnector passes it to the widget later.
            var bounds = Bounds;
            var size = bounds.Size;
            if (size.Width > 0 && size.Height > 0)
            {
                if (ParentWindowHandle != 0)
                {
                    Widget?.SetObservedWindowHandle(ParentWindowHandle, 0);
                }

                Widget?.Show();
                return true;
            }

            return false;
        }

        protected virtual void DisposeParentWindowConnector()
        {
            // Detaches all six window handlers that InitializeParentWindowConnector attached and
            // resets the handle to 0; ScaleFactor keeps its value.
            if (ParentWindow != null)
            {
                ParentWindow.Activated -= ParentWindowActivated;
                ParentWindow.Deactivated -= ParentWindowDeactivated;
                ParentWindow.LocationChanged -= ParentWindowLocationChanged;
                ParentWindow.Minimized -= ParentWindowMinimized;
                ParentWindow.Restored -= ParentWindowRestored;
                ParentWindow.Closed -= ParentWindowClosed;
            }

            ParentWindow = null;
            ParentWindowHandle = 0;
        }

        protected Point GetLocationOnScreen(Avalonia.Point p)
        {
            // PointToScreen returns physical pixels. On Windows they are divided by ScaleFactor
            // and rounded, so with a scale of 1.5 a screen point of (301, 150) becomes (201, 100).
            // Other platforms use the pixels unchanged. Any failure is logged and yields
            // Point.Empty.
            try
            {
                var topLeftPoint = this.PointToScreen(p);
                var scale = Widget?.Platform.IsWindows() == true
                    ? ScaleFactor
                    : 1.0;
                return new Point(
                    (int)Math.Round(topLeftPoint.X / scale),
                    (int)Math.Round(topLeftPoint.Y / scale));
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger().Info(e.Message);
                return Point.Empty;
            }
        }

        protected virtual void InitializeParentWindowConnector()
        {
            // Runs on attach, initialization and every Bounds change, so connecting only when no
            // window is known keeps repeated calls cheap.
            if (ParentWindow == null)
            {
                DisposeParentWindowConnector();
                ParentWindow = this.FindParentWindow();
                if (ParentWindow != null)
                {
                    ParentWindowHandle = ParentWindow.Handle.ToInt64();

                    ParentWindow.Activated += ParentWindowActivated;
                    ParentWindow.Deactivated += ParentWindowDeactivated;
                    ParentWindow.LocationChanged += ParentWindowLocationChanged;
                    ParentWindow.Minimized += ParentWindowMinimized;
                    ParentWindow.Restored += ParentWindowRestored;
                    ParentWindow.Closed += ParentWindowClosed;

                    // The window's scale is adopted only while ScaleFactor is still exactly 1.0,
                    // so a value set earlier is kept.
                    ScaleFactor = Equals(ScaleFactor, 1.0)
                        ? ParentWindow.ScaleFactor
                        : ScaleFactor;

                    // Covers a widget that was shown before its window was found: it now learns
                    // which window to observe.
                    if (IsWidgetAttached)
                    {
                        Widget?.SetObservedWindowHandle(ParentWindowHandle, 0);
                    }
                }
            }
        }

        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            // The parent window must be connected before bounds are sent, since the screen
            // location depends on the window.
            base.OnAttachedToVisualTree(e);
            InitializeParentWindowConnector();
            UpdateBounds();
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            // Window subscriptions are dropped so a detached view no longer reacts to that
            // window's events.
            DisposeParentWindowConnector();
            base.OnDetachedFromVisualTree(e);
        }

        /// <summary>
        /// Lets the widget report its focus, so SyncWidgetFocus can re-focus it on the next input
        /// if it lost focus while the view still holds it.
        /// </summary>
        internal void OnWidgetFocusChanged(bool gained)
        {
            widgetFocused = gained;
        }

        internal void OnGotFocusCore()
        {
            // The focus behaviour is notified before the IME helper starts working with the
            // widget.
            focusBehavior.OnGotFocus();
            imeBehavior.OnGotFocus(Widget);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Connecting the window first gives DisplayWidget a handle to observe.
            InitializeParentWindowConnector();

            suggestionsMenu.SetParent(this);
            suggestionsMenu.CheckBackground();

            // The bounds are sent only if the widget was actually shown, which requires a positive
            // size at this point.
            DisplayWidget();
            if (IsWidgetAttached)
            {
                UpdateBounds();
            }

            // Reads Widget.Platform without a null check, so a live widget must be assigned before
            // the control is initialized.
            focusBehavior = FocusBehavior.Create(Widget.Platform, RenderingMode.OffScreen);
            focusBehavior.FocusTarget = this;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Re-focuses the widget first if it lost focus, so the key reaches a focused page.
            SyncWidgetFocus();

            if (Widget == null || !imeBehavior.ShouldForwardKeyDown(Widget, e.Key))
            {
                return;
            }

            // Stored in fields so that OnTextInput, which fires after KeyDown, can reuse the same
            // modifiers and virtual key.
            modifiers = e.KeyModifiers.GetKeyModifiers();
            lastVirtualKey = e.Key.ToVirtualKey();
            var textInput = e.Key.GetChar();
            var keyPressed = new KeyPressedEventArgs
            {
                KeyChar = textInput.ToString(),
                VirtualKey = lastVirtualKey,
                Modifiers = modifiers,
                KeyLocation = e.GetKeyLocation()
            };

            var synthesizeText = imeBehavior.ShouldSynthesizeText(Widget);
            // KeyPressed is always raised for forwarded keys. When text is synthesized, Return
            // additionally produces a KeyTyped carrying Environment.NewLine, which is "\r\n" on
            // Windows and "\n" elsewhere.
            Widget?.Keyboard?.KeyPressed.Raise(keyPressed);
            if (synthesizeText && lastVirtualKey == KeyCode.Return)
            {
                var keyTyped = new KeyTypedEventArgs
                {
                    KeyChar = Environment.NewLine,
                    VirtualKey = lastVirtualKey,
                    Modifiers = modifiers
                };

                Widget?.Keyboard?.KeyTyped.Raise(keyTyped);
            }

            // True only for Shift without Ctrl or Alt, letting shifted characters be typed even
            // when IsTyped rejects them.
            var isShiftPressed = e.KeyModifiers.HasFlag(KeyModifiers.Shift) &&
                                 !e.KeyModifiers.HasFlag(KeyModifiers.Control) &&
                                 !e.KeyModifiers.HasFlag(KeyModifiers.Alt);

            // We ignore Return because we already emit Environment.NewLine above when needed.
            // We ignore ModifierKeys because they are not an actual key typed by the User.
            var shouldSynthesizeTyping = synthesizeText &&
                                         lastVirtualKey != KeyCode.Return &&
                                         textInput != '\0' &&
                                         !e.Key.IsModifierKey() &&
                                         (lastVirtualKey.IsTyped(textInput) ||
                                          isShiftPressed);

            // Send KeyTyped event.
            if (shouldSynthesizeTyping)
            {
                Widget?.Keyboard?.KeyTyped.Raise(new KeyTypedEventArgs
                {
                    VirtualKey = lastVirtualKey,
                    Modifiers = modifiers,
                    KeyChar = textInput.ToString()
                });
            }

            // Shortcut detection is skipped when a base or earlier handler already handled the
            // key.
            if (!e.Handled)
            {
                e.Handled = DetectShortcuts(e);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releases carry no character; they only update the stored modifiers and raise
            // KeyReleased when the IME helper allows it.
            base.OnKeyUp(e);
            if (Widget == null)
            {
                return;
            }

            if (!imeBehavior.ShouldForwardKeyUp(Widget, e.Key))
            {
                return;
            }

            modifiers = e.KeyModifiers.GetKeyModifiers();

            var keyReleased = new KeyReleasedEventArgs
            {
                VirtualKey = e.Key.ToVirtualKey(),
                Modifiers = modifiers,
                KeyLocation = e.GetKeyLocation()
            };

            Widget?.Keyboard?.KeyReleased.Raise(keyReleased);
        }

        internal void OnLostFocusCore()
        {
            // The IME state is reset before the focus behaviour reacts to the loss.
            ResetInputMethodBeforeFocusLoss();
            focusBehavior.OnLostFocus();
        }

        private void ResetInputMethodBeforeFocusLoss()
        {
            // The candidate window is closed only when there is state to reset and the IME helper
            // resets on focus changes, but the helper's lost-focus notification always runs.
            if (imeBehavior.HasInputMethodStateToReset() && imeBehavior.ResetsInputMethodOnFocusChange)
            {
                CloseImeCandidateWindow();
            }

            imeBehavior.OnLostFocus();
        }

        /// <summary>
        /// Covers deactivation and minimizing, where the focus behaviour may clear focus without
        /// Avalonia raising LostFocus, so the IME is reset here instead.
        /// </summary>
        private void OnFocusClearingWithoutLostFocus()
        {
            if (focused && focusBehavior.ClearsFocusWhenParentWindowIsInactive)
            {
                ResetInputMethodBeforeFocusLoss();
            }
        }

        /// <summary>
        /// Callers capture focused before the focus behaviour runs; if it went from unfocused to
        /// focused and the widget holds focus, the IME is told about the gain that no GotFocus
        /// event reported.
        /// </summary>
        private void OnFocusRestoredWithoutGotFocus(bool wasFocused)
        {
            if (!wasFocused && focused && widgetFocused)
            {
                imeBehavior.OnGotFocus(Widget);
            }
        }

        protected override void OnPointerEntered(PointerEventArgs e)
        {
            base.OnPointerEntered(e);
            var pointerType = e.Pointer.Type;

            // Only mouse pointers raise widget enter events; touch and pen enters are ignored.
            if (pointerType != PointerType.Mouse)
            {
                return;
            }

            OnMouseEnter(e);
        }

        protected override void OnPointerExited(PointerEventArgs e)
        {
            base.OnPointerExited(e);

            // A mouse leaving raises Exited, a touch leaving cancels that touch point, and other
            // pointer types are ignored.
            switch (e.Pointer.Type)
            {
                case PointerType.Mouse:
                    OnMouseLeave(e);
                    break;

                case PointerType.Touch:
                    OnTouchCanceled(e);
                    break;
            }
        }

        protected override void OnPointerMoved(PointerEventArgs e)
        {
            base.OnPointerMoved(e);
            // Raised for every pointer type before the move is translated.
            OffScreenPointerChanged?.Invoke(this, e);

            switch (e.Pointer.Type)
            {
                case PointerType.Mouse:
                    OnMouseMoved(e);
                    break;

                case PointerType.Touch:
                    OnTouchMoved(e);
                    break;
            }
        }

        protected override void OnPointerPressed(PointerPressedEventArgs e)
        {
            base.OnPointerPressed(e);

            OffScreenPointerChanged?.Invoke(this, e);

            // When there is IME state and the helper resets on focus changes, the candidate window
            // is closed before the press is forwarded. Otherwise the state is checked again after
            // forwarding and closed then if present.
            var hasInputMethodStateToReset = imeBehavior.HasInputMethodStateToReset();
            var preserveCandidateWindowOnPointerPress = hasInputMethodStateToReset &&
                                                        imeBehavior.ResetsInputMethodOnFocusChange;

            if (preserveCandidateWindowOnPointerPress)
            {
                CloseImeCandidateWindow();
            }

            switch (e.Pointer.Type)
            {
                case PointerType.Mouse:
                    OnMousePressed(e);
                    break;

                case PointerType.Touch:
                    OnTouchStarted(e);
                    break;
            }

            if (!preserveCandidateWindowOnPointerPress && imeBehavior.HasInputMethodStateToReset())
            {
                CloseImeCandidateWindow();
            }

            // After any press the control and the widget are both focused, and SyncWidgetFocus
            // catches the case where Focused was already true but the widget had lost focus.
            Focus(NavigationMethod.Unspecified, KeyModifiers.None);
            Focused = true;
            SyncWidgetFocus();
        }

        protected override void OnPointerReleased(PointerReleasedEventArgs e)
        {
            base.OnPointerReleased(e);
            OffScreenPointerChanged?.Invoke(this, e);

            // Mouse releases and touch ends are forwarded; other pointer types raise only
            // OffScreenPointerChanged.
            switch (e.Pointer.Type)
            {
                case PointerType.Mouse:
                    OnMouseReleased(e);
                    break;

                case PointerType.Touch:
                    OnTouchEnded(e);
                    break;
            }
        }

        protected override void OnPointerWheelChanged(PointerWheelEventArgs e)
        {
            base.OnPointerWheelChanged(e);

            var pointerType = e.Pointer.Type;

            // Only mouse wheels are forwarded.
            if (pointerType != PointerType.Mouse)
            {
                return;
            }

            OnMouseWheelChanged(e);
        }

        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);
            // Matched by property name; each bounds change retries the window connection, shows
            // the widget if needed and resends its size and location.
            if (change.Property.Name == "Bounds")
            {
                InitializeParentWindowConnector();
                DisplayWidget();
                UpdateBounds();
            }
        }

        protected override void OnTextInput(TextInputEventArgs e)
        {
            base.OnTextInput(e);

            // Empty text and a missing or disposed widget are ignored before focus is
            // synchronized.
            if (string.IsNullOrEmpty(e.Text))
            {
                return;
            }

            if (Widget == null)
            {
                return;
            }

            SyncWidgetFocus();

            // During IME composition the text is committed as a whole through the input method
            // client, not typed character by character.
            if (imeBehavior.ShouldCommitText(Widget))
            {
                ImClient.CommitText(Widget, e.Text);
                return;
            }

            if (!imeBehavior.ShouldForwardTextInput(Widget))
            {
                return;
            }

            // Each character is mapped by the IME helper using the last KeyDown's key and
            // modifiers; for example, text "ab" yields two KeyTyped events sharing that key, and
            // characters IsTyped rejects are dropped.
            foreach (var typedChar in e.Text)
            {
                var keyChar = imeBehavior.GetTextInputChar(lastVirtualKey, modifiers, typedChar);
                if (!lastVirtualKey.IsTyped(keyChar))
                {
                    continue;
                }

                Widget?.Keyboard?.KeyTyped.Raise(new KeyTypedEventArgs
                {
                    KeyChar = keyChar.ToString(),
                    VirtualKey = lastVirtualKey,
                    Modifiers = modifiers
                });
            }
        }

        protected virtual void ParentWindowActivated(object sender, EventArgs e)
        {
            // Captured before the focus behaviour runs, so OnFocusRestoredWithoutGotFocus can
            // detect whether it restored focus.
            var wasFocused = focused;

            focusBehavior.OnParentWindowActivated();
            OnFocusRestoredWithoutGotFocus(wasFocused);
        }

        protected virtual void ParentWindowClosed(object sender, EventArgs e)
        {
            // Hides the widget first, then drops the window subscriptions and resets the handle to
            // 0.
            HideWidget();
            DisposeParentWindowConnector();
        }

        protected virtual void ParentWindowDeactivated(object sender, EventArgs e)
        {
            // An open autofill popup is closed when the window loses activation, before the IME
            // reset and the focus behaviour run.
            if (suggestionsMenu.IsOpen)
            {
                suggestionsMenu.Close();
            }

            OnFocusClearingWithoutLostFocus();
            focusBehavior.OnParentWindowDeactivated();
        }

        protected virtual void ParentWindowLocationChanged(object sender, EventArgs e)
        {
            // The screen location is resent only while the control is in the visual tree.
            if (this.IsAttachedToVisualTree())
            {
                UpdateBounds();
            }
        }

        protected virtual void ParentWindowMinimized(object sender, EventArgs e)
        {
            OnFocusClearingWithoutLostFocus();
            focusBehavior.OnParentWindowMinimized();
        }

        protected virtual void ParentWindowRestored(object sender, EventArgs e)
        {
            // Same pattern as activation: focused is captured so a restore that refocuses the view
            // can notify the IME.
            var wasFocused = focused;

            focusBehavior.OnParentWindowRestored();
            OnFocusRestoredWithoutGotFocus(wasFocused);
        }

        protected virtual void Subscribe()
        {
            // Uses the field directly because the setter has already checked that it is non-null
            // and not disposed.
            widget.Autofill.ShowSuggestionsHandler =
                new AsyncHandler<ShowSuggestionsParameters, ShowSuggestionsResponse>(ShowSuggestionMenu);

            widget.TakeFocusHandler =
                new Handler<TakeFocusParameters, TakeFocusResponse>(OnTabbingDone);

            widget.TooltipChanged += OnTooltipChanged;
            widget.CursorChanged += OnCursorChanged;
            widget.Autofill.SuggestionsUpdated += OnSuggestionsUpdated;
            widget.Autofill.SuggestionsHidden += OnSuggestionsHidden;

            imeBehavior.Subscribe();
            DragAndDropHelper.Subscribe();
        }

        protected void UpdateBounds()
        {
            var bounds = Bounds;

            // Bounds are truncated to whole units, so 300.7 x 200.2 becomes 300 x 200, and zero or
            // negative sizes are not sent.
            var width = (int)bounds.Width;
            var height = (int)bounds.Height;

            if (width <= 0 || height <= 0)
            {
                return;
            }

            var location = bounds.Position;

            var size = new Size((uint)width, (uint)height);

            // On Linux the size sent to the widget is scaled up by ScaleFactor; other platforms
            // send the unscaled size.
            if (Widget?.Platform.IsLinux() == true)
            {
                size = size.ScaleUp(ScaleFactor);
            }

            UpdateBoundsImpl(location, size);
        }

        protected virtual void UpdateBoundsImpl(Avalonia.Point location, Size size)
        {
            // The screen location is computed before the disposal check, and the widget receives
            // both the control-relative location and the screen location.
            var pointOnScreen = GetLocationOnScreen(location);

            if (Widget?.IsDisposed == false)
            {
                Widget?.SetBounds(
                    location.ToPoint(),
                    pointOnScreen,
                    size);
            }
        }

        internal virtual void Unsubscribe()
        {
            // The raw field is read so that even a disposed widget reaches the IME helper's
            // unsubscribe.
            var widgetToUnsubscribe = widget;

            imeBehavior.Unsubscribe(widgetToUnsubscribe);

            if (widgetToUnsubscribe != null && !widgetToUnsubscribe.IsDisposed)
            {
                // Detaches everything Subscribe attached and also clears PaintHandler. A disposal
                // that happens during these calls is logged at verbose level, not rethrown.
                try
                {
                    DragAndDropHelper.Unsubscribe();
                    widgetToUnsubscribe.Autofill.ShowSuggestionsHandler = null;
                    widgetToUnsubscribe.PaintHandler = null;
                    widgetToUnsubscribe.TakeFocusHandler = null;
                    widgetToUnsubscribe.TooltipChanged -= OnTooltipChanged;
                    widgetToUnsubscribe.CursorChanged -= OnCursorChanged;
                    widgetToUnsubscribe.Autofill.SuggestionsUpdated -= OnSuggestionsUpdated;
                    widgetToUnsubscribe.Autofill.SuggestionsHidden -= OnSuggestionsHidden;
                }
                catch (ObjectDisposedException e)
                {
                    LoggerProvider.GetBrowserLogger().Verbose("{0}", e);
                }
            }
        }

        private void CloseImeCandidateWindow()
        {
            var logger = LoggerProvider.GetBrowserLogger();
            try
            {
                // The IME helper is told before the reset and after a successful one, and the
                // finally block always reports completion, even after an early return or an
                // exception.
                imeBehavior.OnInputMethodResetting(Widget);
                var textInputMethod = TopLevel.GetTopLevel(this)?.PlatformImpl
                    .TryGetFeature(typeof(ITextInputMethodImpl)) as ITextInputMethodImpl;

                // Reset is looked up by reflection; if it does not exist, a warning is logged and
                // the candidate window is left as is. A missing top level leaves a null target,
                // and the resulting exception is caught and logged.
                var resetMethod = typeof(ITextInputMethodImpl).GetMethod("Reset");
                if (resetMethod == null)
                {
                    logger.Warning(
                        $"The {nameof(ITextInputMethodImpl)}.Reset() method is not available. The IME window may not hide properly.");
                    return;
                }

                resetMethod.Invoke(textInputMethod, null);
                imeBehavior.OnInputMethodReset(Widget);
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger().Warning(e.ToString());
            }
            finally
            {
                imeBehavior.OnInputMethodResetFinished();
            }
        }

        private void SyncWidgetFocus()
        {
            // Acts only when the view believes it is focused but the widget does not, and the
            // widget is shown and focus events are not suppressed.
            if (!focused || widgetFocused || IgnoreFocusEvents || !IsWidgetAttached || Widget == null)
            {
                return;
            }

            LoggerProvider.GetBrowserLogger()
                .Verbose($"{nameof(OffScreenView)}: the page is unfocused, focusing the widget again");

            // The IME helper is notified only when the widget actually accepted focus.
            widgetFocused = Widget?.Focus() == true;
            if (widgetFocused)
            {
                imeBehavior.OnGotFocus(Widget);
            }
        }

        /// <summary>
        /// Used for releases, where the button comes from InitialPressMouseButton. XButton1 maps to
        /// Back, XButton2 to Forward, and any unlisted value to None.
        /// </summary>
        private DotNetBrowser.Input.Mouse.Events.MouseButton GetMouseButton(
            Avalonia.Input.MouseButton button)
        {
            switch (button)
            {
                case Avalonia.Input.MouseButton.None:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.None;

                case Avalonia.Input.MouseButton.Left:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.Left;

                case Avalonia.Input.MouseButton.Middle:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.Middle;

                case Avalonia.Input.MouseButton.Right:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.Right;

                case Avalonia.Input.MouseButton.XButton1:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.Back;

                case Avalonia.Input.MouseButton.XButton2:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.Forward;

                default:
                    return DotNetBrowser.Input.Mouse.Events.MouseButton.None;
            }
        }

        private void OnCursorChanged(object sender, DotNetBrowser.Browser.Events.CursorChangedEventArgs e)
        {
            // Cursor images use scale 1 when there is no widget or on macOS, and ScaleFactor
            // otherwise. The cursor is then applied on the UI thread because the event may come
            // from another thread.
            var scale = Widget is null || Widget is not null &&
                Widget.Platform.IsMac()
                ? 1
                : ScaleFactor;

            this.BeginInvoke(() => Cursor =  e.ToCursor(scale));
        }

        private void OnMouseEnter(PointerEventArgs e)
        {
            var p = e.GetCurrentPoint(this);

            // Every mouse event carries both the control-relative location and the screen location
            // from GetLocationOnScreen.
            Widget?.Mouse.Entered.Raise(new MouseEnteredEventArgs
            {
                Button = p.GetMouseButton(),
                KeyModifiers = e.KeyModifiers.GetKeyModifiers(),
                LocationOnScreen = GetLocationOnScreen(p.Position),
                Location = p.GetLocation(),
                MouseModifiers = p.GetMouseModifiers()
            });
        }

        private void OnMouseLeave(PointerEventArgs e)
        {
            var p = e.GetCurrentPoint(this);

            Widget?.Mouse.Exited.Raise(new MouseExitedEventArgs
            {
                Button = p.GetMouseButton(),
                KeyModifiers = e.KeyModifiers.GetKeyModifiers(),
                LocationOnScreen = GetLocationOnScreen(p.Position),
                Location = p.GetLocation(),
                MouseModifiers = p.GetMouseModifiers()
            });
        }

        private void OnMouseMoved(PointerEventArgs e)
        {
            var p = e.GetCurrentPoint(this);
            var location = p.GetLocation();
            var locationOnScreen = GetLocationOnScreen(p.Position);
            var mouseButton = p.GetMouseButton();

            // A move with no button held is a plain move; any held button turns it into a drag
            // carrying that button.
            if (mouseButton == DotNetBrowser.Input.Mouse.Events.MouseButton.None)
            {
                Widget?.Mouse.Moved.Raise(new MouseMovedEventArgs
                {
                    KeyModifiers = e.KeyModifiers.GetKeyModifiers(),
                    LocationOnScreen = locationOnScreen,
                    Location = location,
                    MouseModifiers = p.GetMouseModifiers()
                });
            }
            else
            {
                Widget?.Mouse.Dragged.Raise(new MouseDraggedEventArgs
                {
                    LocationOnScreen = locationOnScreen,
                    Location = location,
                    Button = mouseButton,
                    Modifiers = e.KeyModifiers.GetKeyModifiers(),
                    MouseModifiers = p.GetMouseModifiers()
                });
            }
        }

        private void OnMousePressed(PointerPressedEventArgs e)
        {
            var p = e.GetCurrentPoint(this);

            // ClickCount comes from Avalonia, for example 2 on a double click, and the event is
            // marked handled so it does not bubble further.
            var pressedEvent = new MousePressedEventArgs
            {
                Button = p.GetMouseButton(),
                ClickCount = (uint)e.ClickCount,
                KeyModifiers = e.KeyModifiers.GetKeyModifiers(),
                MouseModifiers = p.GetMouseModifiers(),
                LocationOnScreen = GetLocationOnScreen(p.Position),
                Location = p.GetLocation()
            };

            Widget?.Mouse.Pressed.Raise(pressedEvent);
            e.Handled = true;
        }

        private void OnMouseReleased(PointerReleasedEventArgs e)
        {
            var p = e.GetCurrentPoint(this);

            // ClickCount is always 1 on release, whatever the press count was.
            var releasedEvent = new MouseReleasedEventArgs
            {
                Button = GetMouseButton(e.InitialPressMouseButton),
                ClickCount = 1,
                KeyModifiers = e.KeyModifiers.GetKeyModifiers(),
                MouseModifiers = p.GetMouseModifiers(),
                LocationOnScreen = GetLocationOnScreen(p.Position),
                Location = p.GetLocation()
            };

            Widget?.Mouse.Released.Raise(releasedEvent);
            e.Handled = true;
        }

        private void OnMouseWheelChanged(PointerWheelEventArgs e)
        {
            var p = e.GetCurrentPoint(this);

            // Deltas are multiplied by ScreenDpi and sent as block scrolls; for example, Delta.Y
            // of -1 becomes DeltaY of -96.
            Widget?.Mouse.WheelMoved.Raise(new MouseWheelMovedEventArgs
            {
                Modifiers = e.KeyModifiers.GetKeyModifiers(),
                LocationOnScreen = GetLocationOnScreen(p.Position),
                Location = p.GetLocation(),
                DeltaX = (float)(e.Delta.X * ScreenDpi),
                DeltaY = (float)(e.Delta.Y * ScreenDpi),
                ScrollType = MouseScrollType.BlockScroll
            });
        }

        private void OnSuggestionsHidden(object sender, HideSuggestionsEventArgs e)
        {
            // The widget may raise this off the UI thread, so closing is queued.
            this.BeginInvoke(() => suggestionsMenu.Close());
        }

        private void OnSuggestionsUpdated(object sender, UpdateSuggestionsEventArgs e)
        {
            // Updated suggestions replace the list and reopen the popup anchored to this view.
            this.BeginInvoke(() =>
            {
                suggestionsMenu.UpdateSuggestions(e.Suggestions);
                suggestionsMenu.PlacementTarget = this;
                suggestionsMenu.Open();
            });
        }

        private TakeFocusResponse OnTabbingDone(TakeFocusParameters e)
        {
            // FocusNextComponent chooses whether Avalonia focus moves forward or backward out of
            // the page.
            NavigationDirection direction =
                e.FocusNextComponent
                    ? NavigationDirection.Next
                    : NavigationDirection.Previous;

            this.BeginInvoke(() =>
            {
                // The parent is made a non-tab-stop with Continue navigation so the focus move
                // leaves the page instead of landing on the parent again.
                if (this.Parent is InputElement parentIE)
                {
                    KeyboardNavigation.SetTabNavigation(parentIE, KeyboardNavigationMode.Continue);
                    KeyboardNavigation.SetIsTabStop(parentIE, false);
                }

                FocusNavigationCompatibility.MoveFocus(this, direction);
            });

            // The request is accepted at once while the actual focus move waits on the UI thread.
            return TakeFocusResponse.Take();
        }

        private void OnTooltipChanged(object sender, TooltipChangedEventArgs args)
        {
            this.BeginInvoke(() =>
            {
                // Null, empty or whitespace-only tooltip text clears the tip, and IsOpen is
                // written only when it differs from the wanted state.
                var shouldOpenTooltip = !string.IsNullOrWhiteSpace(args.TooltipText);
                SetValue(ToolTip.TipProperty, shouldOpenTooltip ? args.TooltipText : null);

                if (GetValue(ToolTip.IsOpenProperty) != shouldOpenTooltip)
                {
                    SetValue(ToolTip.IsOpenProperty, shouldOpenTooltip);
                }
            });
        }

        private void OnTouchCanceled(PointerEventArgs e)
        {
            // Each touch handler sends a single touch point carrying the pointer id and the
            // matching state, and marks the event handled.
            var touchPoints = new List<TouchPoint>(1);
            touchPoints.Add(e
                .GetCurrentPoint(this)
                .ToTouchPoint(e.Pointer.Id, TouchState.Canceled));

            var touchCanceled = new TouchCanceledEventArgs(touchPoints)
            {
                KeyModifiers = e.KeyModifiers.GetKeyModifiers()
            };

            Widget?.Touch.Canceled.Raise(touchCanceled);
            e.Handled = true;
        }

        private void OnTouchEnded(PointerReleasedEventArgs e)
        {
            var touchPoints = new List<TouchPoint>(1);
            touchPoints.Add(e
                .GetCurrentPoint(this)
                .ToTouchPoint(e.Pointer.Id, TouchState.Ended));

            var touchEnded = new TouchEndedEventArgs(touchPoints)
            {
                KeyModifiers = e.KeyModifiers.GetKeyModifiers()
            };

            Widget?.Touch.Ended.Raise(touchEnded);
            e.Handled = true;
        }

        private void OnTouchMoved(PointerEventArgs e)
        {
            var touchPoints = new List<TouchPoint>(1);
            touchPoints.Add(e
                .GetCurrentPoint(this)
                .ToTouchPoint(e.Pointer.Id, TouchState.Moved));

            var touchMoved = new TouchMovedEventArgs(touchPoints)
            {
                KeyModifiers = e.KeyModifiers.GetKeyModifiers()
            };

            Widget?.Touch.Moved.Raise(touchMoved);
            e.Handled = true;
        }

        private void OnTouchStarted(PointerPressedEventArgs e)
        {
            var touchPoints = new List<TouchPoint>(1);
            touchPoints.Add(e
                .GetCurrentPoint(this)
                .ToTouchPoint(e.Pointer.Id, TouchState.Started));

            var touchStarted = new TouchStartedEventArgs(touchPoints)
            {
                KeyModifiers = e.KeyModifiers.GetKeyModifiers()
            };

            Widget?.Touch.Started.Raise(touchStarted);
            e.Handled = true;
        }

        private Task<ShowSuggestionsResponse> ShowSuggestionMenu(ShowSuggestionsParameters parameters)
        {
            // The returned task completes when a suggestion is selected, with Accept, or when the
            // popup closes, with Cancel. TrySetResult keeps only the first result, so a selection
            // followed by the close stays Accept.
            var response = new TaskCompletionSource<ShowSuggestionsResponse>();

            this.BeginInvoke(() =>
            {
                suggestionsMenu.UpdateSuggestions(parameters.Suggestions);

                // Only the flag for the requested popup type is set to true; none of the flags is
                // cleared here.
                if (parameters.PopupType == SuggestionsPopupType.Passwords)
                {
                    suggestionsMenu.PasswordVisibility = true;
                }
                else if (parameters.PopupType == SuggestionsPopupType.Addresses)
                {
                    suggestionsMenu.AddressVisibility = true;
                }
                else if (parameters.PopupType == SuggestionsPopupType.CreditCards)
                {
                    suggestionsMenu.CardVisibility = true;
                }

                suggestionsMenu.SuggestionSelected += OnSelected;
                suggestionsMenu.Closed += OnClosed;

                var location = new Avalonia.Point(parameters.Location.X, parameters.Location.Y);
                // The popup is offset from this view by the page-supplied location, anchored at
                // the top left of a 150 x 50 rectangle and opening toward the bottom right.
                suggestionsMenu.Placement = PlacementMode.AnchorAndGravity;
                suggestionsMenu.PlacementAnchor = PopupPositioning.PopupAnchor.TopLeft;
                suggestionsMenu.PlacementGravity = PopupPositioning.PopupGravity.BottomRight;
                suggestionsMenu.PlacementRect = new Rect(new Avalonia.Size(150, 50));
                suggestionsMenu.HorizontalOffset = location.X;
                suggestionsMenu.VerticalOffset = location.Y;
                suggestionsMenu.Focusable = false;
                suggestionsMenu.PlacementTarget = this;
                // Suppressed until the popup's Closed event, so focus moving to the popup is not
                // treated as the page losing focus.
                IgnoreFocusEvents = true;
                suggestionsMenu.Open();

                // Removes itself after the first selection.
                void OnSelected(object c, SuggestionSelectedEventArgs args)
                {
                    response.TrySetResult(ShowSuggestionsResponse.Accept(args.SelectedSuggestion));
                    suggestionsMenu.SuggestionSelected -= OnSelected;
                }

                // Lifts the focus suppression and removes itself after the first close.
                void OnClosed(object o, EventArgs eventArgs)
                {
                    IgnoreFocusEvents = false;
                    response.TrySetResult(ShowSuggestionsResponse.Cancel);
                    suggestionsMenu.Closed -= OnClosed;
                }
            });
            return response.Task;
        }

        protected override void OnGotFocus(GotFocusEventArgs e)
        {
            base.OnGotFocus(e);
            // Delegates to OnGotFocusCore so the focus behaviour and the IME helper react to
            // Avalonia focus.
            OnGotFocusCore();
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            // Delegates to OnLostFocusCore, which resets the IME before the focus behaviour
            // handles the loss.
            OnLostFocusCore();
        }
    }
}
