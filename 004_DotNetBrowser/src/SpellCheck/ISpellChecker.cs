using DotNetBrowser.Engine;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    ///     Represents a spell checker.
    /// </summary>
    public interface ISpellChecker : IAutoDisposable
    {
        /// <summary>
        ///     Gets the engine for which this spell checker has been created.
        /// </summary>
        IEngine Engine { get; }

        /// <summary>
        ///     Gets or sets a flag indicating whether the spell checker is enabled on this platform.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        ///     Gets an instance of the custom dictionary.
        /// </summary>
        ISpellCheckDictionary CustomDictionary { get; }

        /// <summary>
        ///     Gets an instance of the <see cref="ILanguages" />.
        /// </summary>
        ILanguages Languages { get; }
    }
}
