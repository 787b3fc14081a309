using System.Collections.Generic;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    ///     Represents a spell-check dictionary.
    /// </summary>
    public interface ISpellCheckDictionary : IAutoDisposable
    {
        /// <summary>
        ///     Returns all words directory contains.
        /// </summary>
        IEnumerable<string> Words { get; }

        /// <summary>
        ///     Adds the specified word to the file if there's no such one. Spelling ignored for added word.
        /// </summary>
        /// <param name="word">The word to add.</param>
        /// <returns><c>true</c> if the directory did not already contain the specified word value.</returns>
        bool Add(string word);

        /// <summary>
        ///     Returns <c>true</c> if the directory contains the specified word value.
        /// </summary>
        /// <param name="word">The word to search everywhere in the directory.</param>
        /// <returns><c>true</c> if the directory contains the specified word value.</returns>
        bool Contains(string word);

        /// <summary>
        ///     Removes the specified word from the dictionary, if it is present.
        /// </summary>
        /// <param name="word">Word to remove.</param>
        /// <returns><c>true</c> if the directory contained the specified word value.</returns>
        bool Remove(string word);
    }
}
