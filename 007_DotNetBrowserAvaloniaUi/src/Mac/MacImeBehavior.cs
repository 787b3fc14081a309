/*
 * macOS input-method policy for an off-screen view. For each key it decides whether the Avalonia
 * path or the native input path handles the press, and it remembers the KeyDown decision so the
 * matching KeyUp goes the same way. When native keyboard input is on, a complex input source
 * counts as IME-handled. Reset and focus hooks delegate to a MacViewInputMethodClient; the key
 * table is cleared on focus loss and on unsubscribe.
 */
using System.Collections.Generic;
using Avalonia.Input;
using DotNetBrowser.AvaloniaUi.Input.Ime;
using DotNetBrowser.AvaloniaUi.Input.Keyboard;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Input.Keyboard.Events;
using KeyModifiers = DotNetBrowser.Input.Keyboard.Events.KeyModifiers;

namespace DotNetBrowser.AvaloniaUi.Mac;

internal sealed class MacImeBehavior : ImeBehavior
{
    /// <summary>
    /// Maps each key to the forwarding decision made at its first KeyDown; the entry is removed at
    /// KeyUp.
    /// </summary>
    private readonly Dictionary<Key, bool> keyOwners = new Dictionary<Key, bool>();

    /// <summary>
    /// Null when the client is of another type, which turns every delegated hook into a no-op.
    /// </summary>
    private MacViewInputMethodClient? MacClient => Client as MacViewInputMethodClient;

    internal override bool ResetsInputMethodOnFocusChange => true;

    public MacImeBehavior(OffScreenView presenter)
        : base(presenter)
    {
        Client = new MacViewInputMethodClient(presenter);
    }

    public override char GetTextInputChar(KeyCode virtualKey, KeyModifiers modifiers,
        char keyChar)
    {
        // With Mac access-key modifiers, the letter comes from the virtual key instead of the
        // supplied character.
        return virtualKey.IsMacAccessKey(modifiers) ? virtualKey.ToAlphabeticChar() : keyChar;
    }

    public override bool HasInputMethodStateToReset()
    {
        return base.HasInputMethodStateToReset() ||
               MacClient?.HasInputMethodActivity == true;
    }

    public override bool IsInputHandledByIme(IRenderWidget? widget)
    {
        return base.IsInputHandledByIme(widget) ||
               widget?.IsNativeKeyboardInputEnabled == true && ComplexInputMethod.IsCurrent();
    }

    public override void OnInputMethodReset(IRenderWidget? widget)
    {
        MacClient?.ResetNativeInputMethod();
    }

    public override void OnInputMethodResetFinished()
    {
        MacClient?.CompleteInputMethodReset();
    }

    public override void OnInputMethodResetting(IRenderWidget? widget)
    {
        MacClient?.BeginPreeditCancellation(widget);
    }

    public override void OnLostFocus()
    {
        keyOwners.Clear();
        MacClient?.ResetState();
    }

    public override bool ShouldForwardKeyDown(IRenderWidget widget, Key key)
    {
        // The input generation advances on every KeyDown, auto-repeats included.
        MacClient?.StartNewInputGeneration();
        // A repeated KeyDown reuses the stored decision, so Add below never meets a duplicate key.
        if (keyOwners.TryGetValue(key, out var shouldForwardKeyDown))
            return shouldForwardKeyDown;

        //  A single KeyDown/KeyUp pair is delivered either to Avalonia or to
        //  the native input path, never to both.
        shouldForwardKeyDown = !widget.IsNativeKeyboardInputEnabled ||
                               IsInputHandledByIme(widget);
        keyOwners.Add(key, shouldForwardKeyDown);
        return shouldForwardKeyDown;
    }

    public override bool ShouldForwardKeyUp(IRenderWidget widget, Key key)
    {
        if (keyOwners.TryGetValue(key, out var shouldForwardKeyUp))
        {
            keyOwners.Remove(key);
            return shouldForwardKeyUp;
        }

        // A KeyUp with no recorded KeyDown, for example after focus loss cleared the table, is
        // forwarded only when native input is off.
        return !widget.IsNativeKeyboardInputEnabled;
    }

    /// <summary>
    /// Text is synthesized only when the native input path is off.
    /// </summary>
    public override bool ShouldSynthesizeText(IRenderWidget widget)
    {
        return !widget.IsNativeKeyboardInputEnabled;
    }

    public override void Unsubscribe(IRenderWidget widget)
    {
        keyOwners.Clear();
        MacClient?.Detach(widget);
    }
}
