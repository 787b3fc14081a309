/*
 * Connects Avalonia's text input method to the IME of the off-screen view's browser widget.
 * Preedit text is sent as a composition with the caret at its end. Committing sends the text, sets
 * a zero-range composition, cancels the composition and marks the text committed. IsTextCommitted
 * starts true, and HasPreeditText is its negation. The caret rectangle reported by the browser
 * becomes CursorRectangle. On Linux it is applied on the UI thread and empty rectangles are
 * ignored. Surrounding text is not supported and is reported as an empty string.
 */
using Avalonia;
using Avalonia.Input.TextInput;
using Avalonia.Media;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Ime.Events;
using DotNetBrowser.Os;

namespace DotNetBrowser.AvaloniaUi.Input.Ime
{
    internal class ViewInputMethodClient : TextInputMethodClient
    {
        private readonly OffScreenView presenter;
        private Rect                   caretBounds;
        /// <summary>
        /// Last non-empty preedit text, kept so PostPreeditText can commit it later.
        /// </summary>
        protected        string        LastPreeditText;

        public ViewInputMethodClient(OffScreenView presenter)
        {
            this.presenter = presenter;
        }

        public override Rect CursorRectangle => caretBounds;

        public virtual bool IsTextCommitted { get; protected set; } = true;

        public virtual bool HasPreeditText => !IsTextCommitted;

        public override TextSelection Selection { get; set; }

        public override bool SupportsPreedit => true;

        public override bool SupportsSurroundingText => false;

        public override string SurroundingText => string.Empty;

        public override Visual TextViewVisual => presenter;

        public virtual void CommitText(IRenderWidget widget, string text)
        {
            widget.Ime.CommitText(text);
            // Uses the same commit, zero-range composition and cancel sequence as PostPreeditText,
            // ending in CancelComposition in both.
            widget.Ime.SetComposition(0, 0, text);
            widget.Ime.CancelComposition();
            IsTextCommitted = true;
        }

        public void PostPreeditText(IRenderWidget widget)
        {
            // Commits the last non-empty preedit text received, not text passed in by the caller.
            widget.Ime.CommitText(LastPreeditText);
            widget.Ime.SetComposition(0, 0, LastPreeditText);
            widget.Ime.CancelComposition();
            IsTextCommitted = true;
        }

        public override void SetPreeditText(string preeditText)
        {
            // Raised before the check, so even an empty preedit refreshes the cursor rectangle.
            RaiseCursorRectangleChanged();
            // Null or empty preedit sends nothing and leaves LastPreeditText and IsTextCommitted
            // unchanged.
            if (!string.IsNullOrEmpty(preeditText))
            {
                LastPreeditText = preeditText;
                IsTextCommitted = false;
                // The caret sits after the last character, e.g. "abc" gives SetComposition(3, 3,
                // "abc").
                var number = preeditText.Length;
                presenter.Widget?.Ime.SetComposition(number, number, preeditText);
            }
        }

        public virtual void Subscribe()
        {
            // Does nothing without a widget; Unsubscribe takes the widget explicitly, so the
            // handler can be removed from the widget it was attached to.
            if (presenter.Widget != null)
            {
                presenter.Widget.Ime.CaretRectChanged += ImeOnCaretRectChanged;
            }
        }

        public virtual void Unsubscribe(IRenderWidget widget)
        {
            widget.Ime.CaretRectChanged -= ImeOnCaretRectChanged;
        }

        private void ImeOnCaretRectChanged(object sender, ImeCaretRectChangedEventArgs e)
        {
            var bounds = e.Rectangle.ToRect();
            // The != true test treats a missing widget as not Linux, so the rectangle is stored
            // directly without raising the change event.
            if (presenter.Widget?.Platform.IsLinux() != true)
            {
                caretBounds = bounds;
            }
            else if (bounds != new Rect())
            {
                presenter.BeginInvoke(
                    delegate
                    {
                        caretBounds = bounds;
                        RaiseCursorRectangleChanged();
                    });
            }
        }
    }
}
