/*
 * Tests the spell checker of the default profile. Languages are added asynchronously, kept in the
 * order they were added, and removed, and a language with no dictionary is refused. The custom
 * dictionary accepts single new words, and its Add and Remove return whether they changed
 * anything. Typing into a focused field raises SpellCheckCompleted with the misspelled ranges, and
 * words in the custom dictionary are not flagged.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Engine;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.SpellCheck;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The spell checker of a profile: its languages and custom dictionary, behind the license check.
    /// </summary>
    public class SpellCheckTests : IDisposable
    {
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void LanguagesAreAddedAndRemoved()
        {
            ILanguages languages = engine.Profiles.Default.SpellChecker.Languages;

            // Add returns a task, and it must finish before All reflects the new language.
            languages.Add(Language.German).Wait();
            languages.Add(Language.EnglishUk).Wait();
            Assert.Equal(new[] {Language.German, Language.EnglishUk}, languages.All);

            languages.Remove(Language.German);
            Assert.Equal(new[] {Language.EnglishUk}, languages.All);
            // Assert.Same checks that lookup by culture and the string conversion return the
            // shared Language instance, not an equal copy.
            Assert.Same(Language.EnglishUk, Language.FromCulture(new CultureInfo("en-GB")));
            Assert.Same(Language.PortugueseBrazil, (Language) "pt-BR");
        }

        [Fact]
        public void LanguageWithoutDictionaryIsNotAdded()
        {
            ILanguages languages = engine.Profiles.Default.SpellChecker.Languages;

            // Wait wraps the task's failure in an AggregateException, so the real error is read
            // from InnerException.
            var error = Assert.Throws<AggregateException>(() => languages.Add(Language.Create("x1")).Wait());
            Assert.IsType<LanguageNotAvailableException>(error.InnerException);
            // The failed add leaves the language list empty.
            Assert.Empty(languages.All);
        }

        [Fact]
        public void CustomDictionaryAddsAndRemovesWords()
        {
            ISpellCheckDictionary dictionary = engine.Profiles.Default.SpellChecker.CustomDictionary;

            // Add returns true only for a word that is new. A duplicate gives false, and so does
            // text containing a space.
            Assert.True(dictionary.Add("Teamwork"));
            Assert.False(dictionary.Add("Teamwork"));
            Assert.False(dictionary.Add("two words"));
            Assert.True(dictionary.Contains("Teamwork"));
            Assert.Equal(new[] {"Teamwork"}, dictionary.Words);

            // Remove is true only when the word was present, so the second call returns false.
            Assert.True(dictionary.Remove("Teamwork"));
            Assert.False(dictionary.Remove("Teamwork"));
            Assert.False(dictionary.Contains("Teamwork"));
        }

        [Fact]
        public void TypedTextReportsMisspelledWords()
        {
            // Adding "Oslo" to the custom dictionary leaves "teh" as the only word that should be
            // flagged.
            engine.Profiles.Default.SpellChecker.CustomDictionary.Add("Oslo");
            IBrowser browser = engine.Profiles.Default.CreateBrowser();
            SpellCheckCompletedEventArgs completed = null;
            browser.SpellCheckCompleted += (sender, e) => completed = e;
            browser.Navigation.LoadUrl("data:text/html;base64,"
                                       + Convert.ToBase64String(Encoding.UTF8.GetBytes("<input autofocus>"))).Wait();

            // Each character is sent as its own KeyTyped event. The text comes from KeyChar, while
            // VirtualKey stays A for every character.
            foreach (char key in "Oslo is teh")
            {
                browser.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs {KeyChar = key.ToString(), VirtualKey = KeyCode.A});
            }

            // Checking runs in the background and earlier events may report only part of the text,
            // so the wait lasts until the reported text is the whole string or ten seconds pass.
            Assert.True(SpinWait.SpinUntil(() => completed?.CheckedText == "Oslo is teh", TimeSpan.FromSeconds(10)));
            SpellCheck.SpellCheckingResult misspelled = Assert.Single(completed.Results);
            // Location is a zero-based character offset. In "Oslo is teh", "O" is at 0, the spaces
            // are at 4 and 7, and "teh" starts at 8 and runs 3 characters.
            Assert.Equal(8u, misspelled.Location);
            Assert.Equal(3u, misspelled.Length);
        }
    }
}
