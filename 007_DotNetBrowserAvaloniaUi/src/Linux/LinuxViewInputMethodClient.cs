/*
 * Linux input-method client that keeps the widget's composition in step with Avalonia's IME across
 * resets. BeginPreeditCancellation drops local preedit state and cancels the widget's composition.
 * Until StartNewInputGeneration runs, it drops committed text and installs tunneling guards on the
 * top level. StartNewInputGeneration is triggered by a key down, by a key up whose target client
 * shows a preedit, by guarded text input, or by CompleteInputMethodReset for input methods other
 * than Fcitx. inputGeneration rises at each transition, so an emptied preedit whose cancellation
 * SetPreeditText defers is cancelled only if nothing newer happened first.
 */
using System;
using System.Reflection;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Input;
using Avalonia.Input.TextInput;
using Avalonia.Platform;
using Avalonia.Interactivity;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.Browser.Widgets;

namespace DotNetBrowser.AvaloniaUi.Linux
{
	internal sealed class LinuxViewInputMethodClient : ViewInputMethodClient
	{
		private readonly OffScreenView presenter;
		private TopLevel guardedTopLevel;
		private bool hasPreeditText;
		private bool isPreeditClearPending;
		private bool isPreeditCancellationPending;
		/// <summary>
		/// Incremented by cancellation, commit, detach and each new generation. A deferred preedit
		/// clear compares its snapshot of this value to tell whether it is stale.
		/// </summary>
		private int inputGeneration;

		public LinuxViewInputMethodClient(OffScreenView offScreenView) : base(offScreenView)
		{
			presenter = offScreenView;
		}

		public override bool HasPreeditText => hasPreeditText;

		public void BeginPreeditCancellation(IRenderWidget widget)
		{
			inputGeneration++;
			isPreeditClearPending = false;
			isPreeditCancellationPending = true;
			hasPreeditText = false;
			LastPreeditText = null;
			IsTextCommitted = false;
			EnsureResetTextGuard();
			if (widget is { IsDisposed: false })
			{
				widget.Ime.CancelComposition();
			}
		}

		public override void CommitText(IRenderWidget widget, string text)
		{
			inputGeneration++;
			isPreeditClearPending = false;
			// While a cancellation is pending, committed text from the input method is dropped
			// rather than sent to the widget, but the state is still marked committed.
			if (isPreeditCancellationPending)
			{
				hasPreeditText = false;
				LastPreeditText = null;
				IsTextCommitted = true;
				return;
			}

			widget.Ime.CommitText(text);
			hasPreeditText = false;
			LastPreeditText = null;
			IsTextCommitted = true;
		}

		public void CompleteInputMethodReset()
		{
			hasPreeditText = false;
			LastPreeditText = null;
			IsTextCommitted = true;
			// Null when the presenter is not attached to a top level or the platform has no text
			// input method feature; the reflective call is then skipped.
			var inputMethod = TopLevel.GetTopLevel(presenter)?.PlatformImpl?.TryGetFeature<ITextInputMethodImpl>() as ITextInputMethodImpl;
			var isFcitx = IsFcitxInputMethod(inputMethod);
			if (inputMethod is not null)
			{
				// Looks up SetClient on the interface and, if found, hands this client back to the
				// platform input method after the reset.
				typeof(ITextInputMethodImpl)
					.GetMethod("SetClient", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
					?.Invoke(inputMethod, [this]);
			}

			// For Fcitx the cancellation stays pending; the top-level guards end it on the next
			// key or text input.
			if (!isFcitx)
			{
				StartNewInputGeneration();
			}
			RaiseCursorRectangleChanged();
		}

		public void Detach(IRenderWidget widget)
		{
			inputGeneration++;
			isPreeditClearPending = false;
			RemoveResetTextGuard();
			if (widget is { IsDisposed: false })
			{
				Unsubscribe(widget);
			}
			hasPreeditText = false;
			isPreeditCancellationPending = false;
			LastPreeditText = null;
			IsTextCommitted = true;
		}

		public override void SetPreeditText(string preeditText)
		{
			// A non-empty preedit cancels any pending clear and starts a new generation, which
			// also ends a pending cancellation.
			if (!string.IsNullOrEmpty(preeditText))
			{
				isPreeditClearPending = false;
				hasPreeditText = true;
				StartNewInputGeneration();
			}
			else if (hasPreeditText && !isPreeditCancellationPending)
			{
				// Example: the preedit becomes empty at generation 5, and a commit arrives before
				// the background callback runs. The commit raises the generation to 6, the check
				// fails, and the committed text is not followed by a spurious CancelComposition.
				var generation = inputGeneration;
				var widget = presenter.Widget;
				isPreeditClearPending = true;
				Dispatcher.UIThread.Post(() =>
				{
					if (generation == inputGeneration
						&& hasPreeditText
						&& isPreeditClearPending
						&& ReferenceEquals(widget, presenter.Widget))
					{
						CancelClearedPreedit(widget);
					}
				}, DispatcherPriority.Background);
			}

			base.SetPreeditText(preeditText);
		}

		public void StartNewInputGeneration()
		{
			inputGeneration++;
			// A clear that is still pending is applied now, so the posted callback later finds the
			// generation changed and does nothing.
			if (isPreeditClearPending)
			{
				CancelClearedPreedit(presenter.Widget);
			}
			isPreeditCancellationPending = false;
			RemoveResetTextGuard();
			// IsTextCommitted becomes true only when no preedit is showing.
			if (!hasPreeditText)
			{
				IsTextCommitted = true;
			}
		}

		private void CancelClearedPreedit(IRenderWidget widget)
		{
			isPreeditClearPending = false;
			hasPreeditText = false;
			LastPreeditText = null;
			IsTextCommitted = true;
			if (widget is { IsDisposed: false })
			{
				widget.Ime.CancelComposition();
			}
		}

		private void EnsureResetTextGuard()
		{
			var topLevel = TopLevel.GetTopLevel(presenter);
			// Re-guarding the same top level is a no-op, which avoids duplicate handlers. A
			// different top level has the guards moved onto it.
			if (ReferenceEquals(guardedTopLevel, topLevel))
			{
				return;
			}

			RemoveResetTextGuard();
			guardedTopLevel = topLevel;
			// Tunnel routing with handledEventsToo lets the guards see input before the target and
			// even after another handler has marked it handled.
			guardedTopLevel?.AddHandler(
				InputElement.TextInputEvent,
				OnResetTextInput,
				RoutingStrategies.Tunnel,
				handledEventsToo: true);
			guardedTopLevel?.AddHandler(
				InputElement.KeyDownEvent,
				OnNewKeyDown,
				RoutingStrategies.Tunnel,
				handledEventsToo: true);
			guardedTopLevel?.AddHandler(
				InputElement.KeyUpEvent,
				OnNewKeyUp,
				RoutingStrategies.Tunnel,
				handledEventsToo: true);
		}

		private void OnNewKeyDown(object sender, KeyEventArgs e)
		{
			if (isPreeditCancellationPending)
			{
				StartNewInputGeneration();
			}
		}

		private void OnResetTextInput(object sender, TextInputEventArgs e)
		{
			if (isPreeditCancellationPending)
			{
				// The first text input during a cancellation is marked handled, so handlers that
				// skip handled events do not receive it; the new generation then stops further
				// swallowing.
				e.Handled = true;
				StartNewInputGeneration();
			}
		}

		private void OnNewKeyUp(object sender, KeyEventArgs e)
		{
			// The is-var clauses only bind locals. The check raises TextInputMethodClientRequested
			// on the key's source to find which text input client it currently has.
			if (isPreeditCancellationPending
				&& e.Source is InputElement source
				&& new TextInputMethodClientRequestedEventArgs() is var clientEvent
				&& InputElement.TextInputMethodClientRequestedEvent is var routedEvent
				&& source is not null)
			{
				clientEvent.RoutedEvent = routedEvent;
				source.RaiseEvent(clientEvent);
				// If that client's TextPresenter already shows a preedit, the input method has
				// begun composing again, so the cancellation window ends.
				if (clientEvent.Client?.TextViewVisual is TextPresenter { PreeditText.Length: > 0 })
				{
					StartNewInputGeneration();
				}
			}
		}

		private void RemoveResetTextGuard()
		{
			guardedTopLevel?.RemoveHandler(InputElement.TextInputEvent, OnResetTextInput);
			guardedTopLevel?.RemoveHandler(InputElement.KeyDownEvent, OnNewKeyDown);
			guardedTopLevel?.RemoveHandler(InputElement.KeyUpEvent, OnNewKeyUp);
			guardedTopLevel = null;
		}

		/// <summary>
		/// Fcitx is recognised by the namespace prefix of the input method's runtime type.
		/// </summary>
		private static bool IsFcitxInputMethod(ITextInputMethodImpl inputMethod) =>
			inputMethod?.GetType().FullName?.StartsWith("Avalonia.FreeDesktop.DBusIme.Fcitx.", StringComparison.Ordinal) == true;
	}
}
