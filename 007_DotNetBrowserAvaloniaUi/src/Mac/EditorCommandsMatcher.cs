/*
 * Turns an Avalonia key event into a browser editor command, using the application's platform
 * hotkey configuration. The gesture lists are checked in a fixed order and the first list with a
 * matching gesture wins. If no configuration exists, or nothing matches, the result is null.
 */
using System.Linq;
using Avalonia;
using Avalonia.Input;
using Avalonia.Input.Platform;
using DotNetBrowser.Frames;

namespace DotNetBrowser.AvaloniaUi.Mac;

internal class EditorCommandsMatcher
{
    /// <summary>
    /// Read once, when the matcher is constructed; if no application or platform settings exist at
    /// that moment, this matcher returns null for its whole lifetime.
    /// </summary>
    private readonly PlatformHotkeyConfiguration? keymap =
        Application.Current?.PlatformSettings?.HotkeyConfiguration;

    public EditorCommand? Match(KeyEventArgs e)
    {
        if (keymap == null)
            return null;
        if (keymap.Cut.Any(g => g.Matches(e)))
            return EditorCommand.Cut();
        if (keymap.Copy.Any(g => g.Matches(e)))
            return EditorCommand.Copy();
        if (keymap.Paste.Any(g => g.Matches(e)))
            return EditorCommand.Paste();
        if (keymap.SelectAll.Any(g => g.Matches(e)))
            return EditorCommand.SelectAll();
        if (keymap.Undo.Any(g => g.Matches(e)))
            return EditorCommand.Undo();
        if (keymap.Redo.Any(g => g.Matches(e)))
            return EditorCommand.Redo();
        if (keymap.MoveCursorToTheStartOfLine.Any(g => g.Matches(e)))
            return EditorCommand.MoveToBeginningOfLine();
        if (keymap.MoveCursorToTheEndOfLine.Any(g => g.Matches(e)))
            return EditorCommand.MoveToEndOfLine();
        // The selection-extending variants are checked after the plain cursor moves, so a gesture
        // listed in both resolves to the plain move.
        if (keymap.MoveCursorToTheEndOfLineWithSelection.Any(g => g.Matches(e)))
            return EditorCommand.MoveToEndOfLineAndModifySelection();
        if (keymap.MoveCursorToTheStartOfLineWithSelection.Any(g => g.Matches(e)))
            return EditorCommand.MoveToBeginningOfLineAndModifySelection();

        return null;
    }
}
