namespace DotNetBrowser.SpellCheck.Events
{
    using System;

    /// <summary>
    /// A class that provides <see cref="ISpellChecker" /> and
    /// name of the Hunspell dictionary. 
    /// </summary>
    internal class HunspellDictionaryInitializedEventArgs : EventArgs
    {
        /// <summary>
        /// The name of the Hunspell dictionary that has been initialized.
        /// Will be <c>null</c> if there is no Hunspell dictionaries for
        /// current language.
        /// </summary>
        public string DictionaryName { get; }

        /// <summary>
        /// The instance of <see cref="ISpellChecker" />. 
        /// </summary>
        public ISpellChecker SpellChecker { get; }

        /// <summary>
        /// Creates a new instance of this class with the specified parameters.
        /// </summary>
        /// <param name="spellChecker">The instance of <see cref="ISpellChecker"/>.
        /// Represents a spell checker that is associated with <see cref="IBrowser"/>.
        /// </param>
        /// <param name="dictionaryName">The name of the Hunspell dictionary that
        /// has been initialized.
        /// Will be <c>null</c> if there is no Hunspell dictionaries for
        /// current language..
        /// </param>
        public HunspellDictionaryInitializedEventArgs(ISpellChecker spellChecker, string dictionaryName)
        {
            // Both values are stored as given; a null dictionary name means no Hunspell dictionary
            // exists for the current language, and handlers should expect it.
            SpellChecker = spellChecker;
            // Nothing here checks the spell checker or the name, so any null passed in reaches
            // event handlers unchanged.
            DictionaryName = dictionaryName;
        }
    }
}
