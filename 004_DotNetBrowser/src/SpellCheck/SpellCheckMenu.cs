using System.Collections.Generic;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    /// Represents a spell check menu.
    /// </summary>
    public sealed class SpellCheckMenu
    {
        /// <summary>
        /// Gets the word, which was not found in the dictionary.
        /// </summary>
        public string MisspelledWord { get; }

        /// <summary>
        /// Gets text to be displayed at <b>Add to dictionary</b> menu item.
        /// </summary>
        public string AddToDictionaryMenuItemText { get; }

        /// <summary>
        /// Gets the list of words from the dictionary that are suitable
        /// for replacing this <see cref="MisspelledWord"/>.
        /// </summary>
        public IEnumerable<string> DictionarySuggestions { get; }


        /// <summary>
        /// Internal, so instances come only from inside the library and callers see a finished
        /// menu.
        /// </summary>
        internal SpellCheckMenu(
            string misspelledWord,
            string addToDictionaryMenuItemText,
            IEnumerable<string> dictionarySuggestions)
        {
            this.MisspelledWord = misspelledWord;
            this.AddToDictionaryMenuItemText = addToDictionaryMenuItemText;
            // Copies the suggestions into a new list so later changes to the caller's sequence do
            // not show here; a null sequence throws.
            this.DictionarySuggestions = new List<string>(dictionarySuggestions);
        }
    }
}
