/*
 * Windows input-method client. It drops commits while a preedit cancellation is pending and uses a
 * generation counter so queued dispatcher work from an earlier input state is skipped.
 * BeginPreeditCancellation bumps the generation, sets the pending flag and cancels the widget
 * composition. CompleteInputMethodReset posts a native cancellation and a later flag clear, each
 * of which runs only if no newer generation has started. An empty preedit that replaces existing
 * text schedules a composition cancel, unless a cancellation is already pending.
 */
using System;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.Browser.Widgets;

namespace DotNetBrowser.AvaloniaUi.Windows;

internal sealed class WindowsViewInputMethodClient : ViewInputMethodClient
{
    private readonly OffScreenView presenter;
    private bool isPreeditCancellationPending;
    /// <summary>
    /// Incremented by every cancellation begin or clear; posted callbacks capture it and compare it
    /// when they run.
    /// </summary>
    private int inputGeneration;

    public WindowsViewInputMethodClient(OffScreenView offScreenView)
        : base(offScreenView)
    {
        presenter = offScreenView;
    }

    public override void CommitText(IRenderWidget widget, string text)
    {
        if (isPreeditCancellationPending)
        {
            //  Canceling preedit consumes the composition, so drop that commit as well.
            LastPreeditText = null;
            // The dropped commit still marks the text committed and clears the preedit.
            IsTextCommitted = true;
            return;
        }

        widget.Ime.CommitText(text);
        LastPreeditText = null;
        IsTextCommitted = true;
    }

    public void BeginPreeditCancellation(IRenderWidget? widget)
    {
        inputGeneration++;
        isPreeditCancellationPending = true;
        if (widget is not null && !widget.IsDisposed)
            widget.Ime.CancelComposition();

        LastPreeditText = null;
        IsTextCommitted = false;
        RequestReset();
    }

    public void ClearPreeditCancellation()
    {
        inputGeneration++;
        isPreeditCancellationPending = false;
    }

    public void Detach(IRenderWidget? widget)
    {
        try
        {
            if (widget is not null && !widget.IsDisposed)
                Unsubscribe(widget);
        }
        finally
        {
            ClearPreeditCancellation();
            LastPreeditText = null;
            IsTextCommitted = true;
        }
    }

    public void CompleteInputMethodReset(Action cancelNativeComposition)
    {
        LastPreeditText = null;
        IsTextCommitted = true;

        // Example: generation 5 is captured; if a new preedit clears the cancellation first,
        // making it 6, both posted callbacks do nothing.
        var generation = inputGeneration;
        var widget = presenter.Widget;
        Dispatcher.UIThread.Post(
            () =>
            {
                if (generation != inputGeneration || !isPreeditCancellationPending)
                    return;
                // Also skipped if the widget is null or disposed, or if the view now shows a
                // different widget.
                if (widget?.IsDisposed != false || widget != presenter.Widget)
                    return;

                cancelNativeComposition();
            },
            DispatcherPriority.Normal);
        // Background priority runs after Normal, so the pending flag stays set until after the
        // native cancellation callback.
        Dispatcher.UIThread.Post(
            () =>
            {
                if (generation == inputGeneration)
                    ClearPreeditCancellation();
            },
            DispatcherPriority.Background);
    }

    public override void SetPreeditText(string preeditText)
    {
        if (!string.IsNullOrEmpty(preeditText))
        {
            // A nonempty preedit ends any pending cancellation and invalidates queued callbacks.
            ClearPreeditCancellation();
        }
        else if (HasPreeditText && !isPreeditCancellationPending)
        {
            // Empty preedit replacing shown text: the composition cancel is deferred and rechecked
            // against generation, preedit and widget when it runs.
            var generation = inputGeneration;
            var widget = presenter.Widget;
            Dispatcher.UIThread.Post(
                () =>
                {
                    if (generation != inputGeneration || !HasPreeditText || isPreeditCancellationPending)
                        return;
                    if (widget?.IsDisposed != false || widget != presenter.Widget)
                        return;

                    widget.Ime.CancelComposition();
                    LastPreeditText = null;
                    IsTextCommitted = true;
                },
                DispatcherPriority.Background);
        }

        // The base preedit update runs in every branch, after the state changes above.
        base.SetPreeditText(preeditText);
    }
}
