/*
 * Handles the input method for off-screen views on Windows. Text comes through the managed input
 * path and a WindowsViewInputMethodClient, while native composition on the owning top-level window
 * is cancelled when the input method resets. A reset runs in three steps. Resetting starts preedit
 * cancellation and cancels the native composition, Reset does nothing, and ResetFinished cancels
 * once more after the client completes, but only if the owner window is unchanged.
 */
namespace DotNetBrowser.AvaloniaUi.Windows;

using System;
using Input;
using Input.Ime;
using Interop.Windows;
using JetBrains.Annotations;
using Logging;

internal sealed class WindowsImeBehavior : ImeBehavior
{
    private const int NotifyCompositionStringAction = 21;

    private const int CancelCompositionStringCommand = 4;

    [NotNull]
    private readonly OffScreenView presenter;

    [NotNull]
    private readonly WindowsViewInputMethodClient client;

    public WindowsImeBehavior([NotNull] OffScreenView presenter)
        : base(presenter)
    {
        this.presenter = presenter;
        client         = new(presenter);
        Client         = client;
    }

    protected override bool UsesManagedTextInput => true;

    internal override bool ResetsInputMethodOnFocusChange => true;

    public override void OnGotFocus(Browser.Widgets.IRenderWidget widget)
    {
        // The widget is marked as not holding native keyboard focus, consistent with
        // UsesManagedTextInput.
        widget?.SetNativeKeyboardFocused(false);
    }

    public override void OnInputMethodResetting(Browser.Widgets.IRenderWidget widget)
    {
        client.BeginPreeditCancellation(widget);
        CancelNativeComposition(GetOwnerWindow());
    }

    public override void OnInputMethodReset(Browser.Widgets.IRenderWidget widget)
    {
    }

    public override void OnInputMethodResetFinished()
    {
        // The window is captured now and compared in the callback, so a view that has moved to
        // another window does not cancel that window's composition.
        var window = GetOwnerWindow();
        client.CompleteInputMethodReset(
            () =>
            {
                if (window == GetOwnerWindow())
                {
                    CancelNativeComposition(window);
                }
            });
    }

    public override bool ShouldForwardKeyDown(
        Browser.Widgets.IRenderWidget widget, Avalonia.Input.Key key)
    {
        // Any key press clears a pending preedit cancellation, and every key is forwarded.
        client.ClearPreeditCancellation();
        return true;
    }

    public override bool ShouldForwardKeyUp(
        Browser.Widgets.IRenderWidget widget, Avalonia.Input.Key key)
    {
        return true;
    }

    public override void Unsubscribe(Browser.Widgets.IRenderWidget widget)
    {
        client.Detach(widget);
    }

    private IntPtr GetOwnerWindow()
    {
        // This is zero when the view has no top level or platform handle, which makes
        // CancelNativeComposition return without doing anything.
        return Avalonia.Controls.TopLevel.GetTopLevel(presenter)
                              ?.TryGetPlatformHandle()
                              ?.Handle ?? IntPtr.Zero;
    }

    private void CancelNativeComposition(IntPtr window)
    {
        if (window == IntPtr.Zero)
        {
            return;
        }

        var context = NativeMethods.ImmGetContext(window);
        if (context == IntPtr.Zero)
        {
            LoggerProvider.GetBrowserLogger().Verbose(
                "The Windows input method has no context for window {0}.",
                new object[] { window });
            return;
        }

        try
        {
            var succeeded = NativeMethods.ImmNotifyIME(
                context, NotifyCompositionStringAction,
                CancelCompositionStringCommand, 0);
            LoggerProvider.GetBrowserLogger().Verbose(
                "Windows IME cancellation: window={0}, context={1}, succeeded={2}.",
                new object[] { window, context, succeeded });
        }
        finally
        {
            // The context is released in finally, so it is released even if notifying the IME
            // throws.
            NativeMethods.ImmReleaseContext(window, context);
        }
    }
}
