using System.Collections.Generic;
using System.Threading.Tasks;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    ///     This interface provides methods to work with the set of <see cref="Language" /> objects which describe preferred
    ///     languages used for web content.
    /// </summary>
    public interface ILanguages
    {
        /// <summary>
        ///     Returns all preferred languages.
        /// </summary>
        IReadOnlyList<Language> All { get; }

        /// <summary>
        ///     Adds the given language to preferred languages. The language will be added to the bottom of list which is used to
        ///     determine language of currently displayed web page.
        /// </summary>
        /// <param name="language">Language to add.</param>
        /// <returns>
        ///     When the method doesn't throw an exception, returned <see cref="Task"></see> resolves when the language has been 
        ///     added to the set of preferred languages.
        /// </returns>
        Task Add(Language language);

        /// <summary>
        ///     Removes the given language from preferred languages. If the language is the only one in the list, the spell-checker
        ///     will be disabled as well.
        /// </summary>
        /// <param name="language">Language to remove.</param>
        void Remove(Language language);
    }
}
