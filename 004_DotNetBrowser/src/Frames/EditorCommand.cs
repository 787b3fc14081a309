/*
 * Represents one editing command as a command name plus an optional text argument, and the static
 * factory methods are the only way to create one because every constructor is private. Commands
 * without an argument use the name-only constructor and keep Value as an empty string. Text
 * arguments go through a non-empty check, and the numeric font size goes through a
 * greater-than-zero check and is stored as its decimal text. Name and Value are internal, so only
 * code in this assembly reads them to run the command.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Frames
{
    public sealed class EditorCommand
    {
        /// <summary>
        /// Every other constructor chains to this one, so Name is set before any argument check
        /// runs; Name itself is not checked.
        /// </summary>
        private EditorCommand(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Checks value with the string validator before storing it and passes the caller's
        /// parameter name, so a failure names the factory argument (for example color) rather than
        /// value.
        /// </summary>
        private EditorCommand(string name, string value, string paramName)
            : this(name)
        {
            Validations.String.NotNullOrWhitespace(value, paramName);
            Value = value;
        }

        /// <summary>
        /// Checks that value is above zero and then stores its text form: FontSize(3) gives Value
        /// "3", while FontSize(0) or a negative size fails the check.
        /// </summary>
        private EditorCommand(string name, int value, string paramName)
            : this(name)
        {
            Validations.Integer.IsGreaterThanZero(value, paramName);
            Value = value.ToString();
        }

        /// <summary>
        /// Command name handed on for execution; set once in the constructor and never changed.
        /// </summary>
        internal string Name { get; }

        /// <summary>
        /// Stays empty for commands without an argument, such as Bold; the setter is open to the
        /// rest of the assembly, so Value can change after the factory's check.
        /// </summary>
        internal string Value { get; set; } = string.Empty;

        public static EditorCommand BackColor(string color)
        {
            return new EditorCommand("BackColor", color, nameof(color));
        }

        public static EditorCommand Bold()
        {
            return new EditorCommand("Bold");
        }

        public static EditorCommand Copy()
        {
            return new EditorCommand("Copy");
        }

        public static EditorCommand Cut()
        {
            return new EditorCommand("Cut");
        }

        public static EditorCommand Delete()
        {
            return new EditorCommand("Delete");
        }

        public static EditorCommand DeleteBackward()
        {
            return new EditorCommand("DeleteBackward");
        }

        public static EditorCommand DeleteForward()
        {
            return new EditorCommand("DeleteForward");
        }

        public static EditorCommand DeleteToBeginningOfLine()
        {
            return new EditorCommand("DeleteToBeginningOfLine");
        }

        public static EditorCommand DeleteWordBackward()
        {
            return new EditorCommand("DeleteWordBackward");
        }

        public static EditorCommand DeleteWordForward()
        {
            return new EditorCommand("DeleteWordForward");
        }

        /// <summary>
        /// The public name FindText maps to the command name FindString, so code that matches on
        /// Name must use the latter.
        /// </summary>
        public static EditorCommand FindText(string text)
        {
            return new EditorCommand("FindString", text, nameof(text));
        }

        public static EditorCommand FontName(string fontName)
        {
            return new EditorCommand("FontName", fontName, nameof(fontName));
        }

        /// <summary>
        /// The only factory that uses the integer constructor; its argument reaches Value as text,
        /// not as a number.
        /// </summary>
        public static EditorCommand FontSize(int fontSize)
        {
            return new EditorCommand("FontSize", fontSize, nameof(fontSize));
        }

        public static EditorCommand ForeColor(string color)
        {
            return new EditorCommand("ForeColor", color, nameof(color));
        }

        public static EditorCommand IgnoreSpelling()
        {
            return new EditorCommand("IgnoreSpelling");
        }

        /// <summary>
        /// The command name is spelled InsertHTML, unlike the method name; the markup goes through
        /// the same non-empty check as other text arguments.
        /// </summary>
        public static EditorCommand InsertHtml(string html)
        {
            return new EditorCommand("InsertHTML", html, nameof(html));
        }

        public static EditorCommand InsertImage(string source)
        {
            return new EditorCommand("InsertImage", source, nameof(source));
        }

        public static EditorCommand InsertNewLine()
        {
            return new EditorCommand("InsertNewLine");
        }

        public static EditorCommand InsertParagraph()
        {
            return new EditorCommand("InsertParagraph");
        }

        public static EditorCommand InsertTab()
        {
            return new EditorCommand("InsertTab");
        }

        public static EditorCommand InsertText(string text)
        {
            return new EditorCommand("InsertText", text, nameof(text));
        }

        public static EditorCommand Italic()
        {
            return new EditorCommand("Italic");
        }

        public static EditorCommand MovePageDown()
        {
            return new EditorCommand("MovePageDown");
        }

        public static EditorCommand MovePageUp()
        {
            return new EditorCommand("MovePageUp");
        }

        public static EditorCommand MoveToBeginningOfLine()
        {
            return new EditorCommand("MoveToBeginningOfLine");
        }

        /// <summary>
        /// Variants ending in AndModifySelection are separate command names, not a flag on the
        /// plain move command.
        /// </summary>
        public static EditorCommand MoveToBeginningOfLineAndModifySelection()
        {
            return new EditorCommand("MoveToBeginningOfLineAndModifySelection");
        }

        public static EditorCommand MoveToEndOfLine()
        {
            return new EditorCommand("MoveToEndOfLine");
        }

        public static EditorCommand MoveToEndOfLineAndModifySelection()
        {
            return new EditorCommand("MoveToEndOfLineAndModifySelection");
        }

        public static EditorCommand MoveWordLeft()
        {
            return new EditorCommand("MoveWordLeft");
        }

        public static EditorCommand MoveWordLeftAndModifySelection()
        {
            return new EditorCommand("MoveWordLeftAndModifySelection");
        }

        public static EditorCommand MoveWordRight()
        {
            return new EditorCommand("MoveWordRight");
        }

        public static EditorCommand MoveWordRightAndModifySelection()
        {
            return new EditorCommand("MoveWordRightAndModifySelection");
        }

        public static EditorCommand Paste()
        {
            return new EditorCommand("Paste");
        }

        public static EditorCommand Redo()
        {
            return new EditorCommand("Redo");
        }

        public static EditorCommand ScrollLineDown()
        {
            return new EditorCommand("ScrollLineDown");
        }

        public static EditorCommand ScrollLineUp()
        {
            return new EditorCommand("ScrollLineUp");
        }

        public static EditorCommand ScrollPageBackward()
        {
            return new EditorCommand("ScrollPageBackward");
        }

        public static EditorCommand ScrollPageForward()
        {
            return new EditorCommand("ScrollPageForward");
        }

        public static EditorCommand ScrollToBeginningOfDocument()
        {
            return new EditorCommand("ScrollToBeginningOfDocument");
        }

        public static EditorCommand ScrollToEndOfDocument()
        {
            return new EditorCommand("ScrollToEndOfDocument");
        }

        public static EditorCommand SelectAll()
        {
            return new EditorCommand("SelectAll");
        }

        public static EditorCommand SelectLine()
        {
            return new EditorCommand("SelectLine");
        }

        public static EditorCommand SelectParagraph()
        {
            return new EditorCommand("SelectParagraph");
        }

        public static EditorCommand SelectSentence()
        {
            return new EditorCommand("SelectSentence");
        }

        public static EditorCommand SelectWord()
        {
            return new EditorCommand("SelectWord");
        }

        /// <summary>
        /// Toggle commands and their plain counterparts, such as ToggleBold and Bold, are distinct
        /// names that nothing here relates.
        /// </summary>
        public static EditorCommand ToggleBold()
        {
            return new EditorCommand("ToggleBold");
        }

        public static EditorCommand ToggleItalic()
        {
            return new EditorCommand("ToggleItalic");
        }

        public static EditorCommand ToggleUnderline()
        {
            return new EditorCommand("ToggleUnderline");
        }

        public static EditorCommand Underline()
        {
            return new EditorCommand("Underline");
        }

        public static EditorCommand Undo()
        {
            return new EditorCommand("Undo");
        }

        public static EditorCommand Unselect()
        {
            return new EditorCommand("Unselect");
        }
    }
}
