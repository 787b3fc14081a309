/*
 * macOS input-method client that forwards Avalonia preedit and committed text to the render
 * widget's IME and reports the widget's caret rectangle back as the cursor rectangle.
 * IsTextCommitted is false while a non-empty preedit awaits its commit or while a cancellation is
 * pending. BeginPreeditCancellation commits or cancels the current preedit, then ignores preedit
 * and commit calls until StartNewInputGeneration, CompleteInputMethodReset or ResetState clears
 * the flag. preeditVersion and stateVersion let posted callbacks detect newer changes and drop
 * stale work.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Avalonia;
using Avalonia.Input.TextInput;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Ime.Events;

namespace DotNetBrowser.AvaloniaUi.Mac
{
	internal sealed class MacViewInputMethodClient : ViewInputMethodClient
	{
		private const string ObjectiveCLibrary = "/usr/lib/libobjc.A.dylib";
		/// <summary>
		/// The selector is registered once, when the type is initialized, and reused by every
		/// ResetNativeInputMethod call.
		/// </summary>
		private static readonly IntPtr UnmarkTextSelector = SelRegisterName("unmarkText");

		private readonly OffScreenView presenter;
		private Rect caretBounds;
		private volatile EventHandler<ImeCaretRectChangedEventArgs> caretRectChangedHandler;

		private bool expectsCommittedText;
		private bool hasInputMethodActivity;
		private bool isPreeditCancellationPending;
		/// <summary>
		/// Incremented by every ResetLocalState. A caret update captured before a reset sees a
		/// different value and is discarded.
		/// </summary>
		private volatile int stateVersion;
		private int preeditVersion;
		private string preeditText;
		private IRenderWidget subscribedWidget;

		public MacViewInputMethodClient(OffScreenView offScreenView) : base(offScreenView)
		{
			presenter = offScreenView ?? throw new ArgumentNullException(nameof(offScreenView));
		}

		public override Rect CursorRectangle => caretBounds;

		public override bool IsTextCommitted => !expectsCommittedText && !isPreeditCancellationPending;

		public override bool HasPreeditText => !string.IsNullOrEmpty(preeditText);

		public bool HasInputMethodActivity => hasInputMethodActivity;

		public override void CommitText(IRenderWidget widget, string text)
		{
			// During a cancellation the commit is dropped, but the preedit state is still cleared.
			if (isPreeditCancellationPending)
			{
				preeditText = null;
				expectsCommittedText = false;
				preeditVersion++;
				return;
			}

			if (widget is { IsDisposed: false })
			{
				widget.Ime.CommitText(text);
			}

			// Activity stays set only when the last commit was non-empty.
			hasInputMethodActivity = !string.IsNullOrEmpty(text);
			preeditText = null;
			expectsCommittedText = false;
			preeditVersion++;
		}

		public void BeginPreeditCancellation(IRenderWidget widget)
		{
			var hasPreedit = !string.IsNullOrEmpty(preeditText);
			isPreeditCancellationPending = true;
			hasInputMethodActivity = false;
			if (hasPreedit && widget is { IsDisposed: false })
			{
				// With the Korean input source active, the pending preedit is committed as text;
				// otherwise the composition is cancelled.
				if (ComplexInputMethod.IsCurrentKorean())
				{
					widget.Ime.CommitText(preeditText);
				}
				else
				{
					widget.Ime.CancelComposition();
				}
			}

			preeditText = null;
			expectsCommittedText = false;
			preeditVersion++;
		}

		public void StartNewInputGeneration() => isPreeditCancellationPending = false;

		public void CompleteInputMethodReset()
		{
			isPreeditCancellationPending = false;
			hasInputMethodActivity = false;
			RaiseCursorRectangleChanged();
		}

		public void ResetNativeInputMethod()
		{
			var window = presenter.FindTopLevelHandle();
			if (window != IntPtr.Zero)
			{
				SendMessage(window, UnmarkTextSelector);
			}
		}

		internal void ResetState()
		{
			isPreeditCancellationPending = false;
			ResetLocalState();
		}

		private void ResetLocalState()
		{
			preeditText = null;
			expectsCommittedText = false;
			hasInputMethodActivity = false;
			caretBounds = default;
			preeditVersion++;
			Interlocked.Increment(ref stateVersion);
		}

		public override void SetPreeditText(string preeditText)
		{
			// The cursor rectangle is raised even when the preedit is then ignored because a
			// cancellation is pending.
			RaiseCursorRectangleChanged();

			var widget = presenter.Widget;
			if (isPreeditCancellationPending)
			{
				return;
			}

			if (widget is { IsDisposed: false })
			{
				var text = preeditText ?? string.Empty;
				if (text.Length != 0)
				{
					hasInputMethodActivity = true;
				}

				this.preeditText = text;
				var version = ++preeditVersion;

				if (text.Length != 0)
				{
					expectsCommittedText = true;
				}
				else if (expectsCommittedText)
				{
					presenter.BeginInvoke(() =>
					{
						if (preeditVersion == version)
						{
							expectsCommittedText = false;
						}
					});
				}

				var length = text.Length;
				// Selection start and end both equal the text length, which puts the caret at the
				// end of the composition.
				widget.Ime.SetComposition(length, length, text);
			}
		}

		public override void Subscribe()
		{
			// State is reset on every Subscribe, even when the same widget is already subscribed
			// and the method returns early.
			ResetState();
			var widget = presenter.Widget;
			if (widget is not null)
			{
				if (subscribedWidget == widget && caretRectChangedHandler is not null)
				{
					return;
				}

				subscribedWidget = widget;
				EventHandler<ImeCaretRectChangedEventArgs> handler = null;
				// The handler captures itself, so callbacks from a replaced or detached
				// subscription recognise they are no longer current.
				handler = (_, e) => ImeOnCaretRectChanged(widget, handler, e);
				caretRectChangedHandler = handler;
				widget.Ime.CaretRectChanged += handler;
			}
		}

		public override void Unsubscribe(IRenderWidget widget) => Detach(widget);

		internal void Detach(IRenderWidget widget)
		{
			if (widget is null || subscribedWidget != widget)
			{
				return;
			}

			var handler = caretRectChangedHandler;
			subscribedWidget = null;
			caretRectChangedHandler = null;
			ResetState();

			// If the widget is already disposed, the exception is ignored; the local state has
			// been cleared beforehand.
			try
			{
				widget.Ime.CaretRectChanged -= handler;
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void ImeOnCaretRectChanged(IRenderWidget widget, EventHandler<ImeCaretRectChangedEventArgs> handler, ImeCaretRectChangedEventArgs e)
		{
			// The version is read before posting. The posted update is dropped if the handler was
			// replaced, a reset happened, or the widget was disposed.
			var version = stateVersion;
			if (!ReferenceEquals(caretRectChangedHandler, handler))
			{
				return;
			}

			var rectangle = e.Rectangle.ToRect();
			presenter.BeginInvoke(() =>
			{
				if (!ReferenceEquals(caretRectChangedHandler, handler) || stateVersion != version || widget.IsDisposed)
				{
					return;
				}

				caretBounds = rectangle;
				RaiseCursorRectangleChanged();
			});
		}

		[DllImport(ObjectiveCLibrary, EntryPoint = "objc_msgSend")]
		private static extern void SendMessage(IntPtr receiver, IntPtr selector);

		[DllImport(ObjectiveCLibrary, EntryPoint = "sel_registerName")]
		private static extern IntPtr SelRegisterName(string selectorName);
	}
}
