using System;
using DotNetBrowser.Input.Ime.Events;

namespace DotNetBrowser.Input.Ime
{
    /// <summary>
    /// Inout Method Editors – allows editing composition using IME.
    /// </summary>
    internal interface IIme : IAutoDisposable, IDisposable
    {
        /// <summary>
        /// Called when the caret's bounds are changed.
        /// </summary>
        event EventHandler<ImeCaretRectChangedEventArgs> CaretRectChanged;

        /// <summary>
        /// Called when the input is canceled.
        /// </summary>
        event EventHandler<EventArgs> CompositionCanceled;

        /// <summary>
        /// Finishes any ongoing composition. The content is committed to the field.
        /// </summary>
        /// <param name="text">Text to commit.</param>
        void CommitText(string text);

        /// <summary>
        /// Cancels any ongoing composition.Any ongoing composition string  will be removed.
        /// </summary>
        void CancelComposition();

        /// <summary>
        /// Sets the composition string for the current word.To commit the string, 
        /// call <see cref="IIme.CommitText"/>. To clear the string, call <see cref="IIme.CancelComposition"/>.
        /// </summary>
        /// <param name="start">The index to start the composition.</param>
        /// <param name="end">The index to end the composition.</param>
        /// <param name="text">The text to set as the composition string.</param>
        void SetComposition(int start, int end, string text);
    }
}
