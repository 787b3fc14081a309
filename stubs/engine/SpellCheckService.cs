// Stand-in for the engine process (see Program.cs): its rpc.SpellChecker and rpc.SpellCheckDictionary
// services.
using System.Linq;
using System.Text.RegularExpressions;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Spellcheck.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Spell checking of each profile: on or off, its dictionary languages (a dictionary exists for a
    /// language code with an optional two-letter region, such as <c>de</c> or <c>en-US</c>) and its
    /// custom dictionary words.
    /// </summary>
    internal sealed class SpellCheckService
    {
        private const string Name = "rpc.SpellChecker";
        private const string DictionaryName = "rpc.SpellCheckDictionary";
        private static readonly Regex Dictionary = new Regex("^[a-z]{2,3}(-[A-Z]{2})?$");
        private readonly Switch<ProfileId> enabled = new Switch<ProfileId>();
        private readonly ProfileRecords<string> languages = new ProfileRecords<string>();

        public SpellCheckService(Dispatcher dispatcher)
        {
            dispatcher.Command<SetSpellCheckEnabledRequest>(Name, "SetEnabled", request => enabled.Set(request.ProfileId, request.Enabled));
            dispatcher.Command<ProfileId>(Name, "GetEnabled", id => new BoolValue { Value = enabled.IsOn(id) });
            dispatcher.Command<AddLanguageRequest>(Name, "AddLanguage", AddLanguage);
            dispatcher.Command<RemoveLanguageRequest>(Name, "RemoveLanguage", request =>
            {
                languages.Remove(request.ProfileId, name => name == request.DictionaryName);
                return new Empty();
            });
            dispatcher.Command<ProfileId>(Name, "GetLanguages", id => new LanguagesList
            {
                Language =
                {
                    languages.All(id).Select(name => name.Split('-')).Select(parts => new Language
                        { LanguageCode = parts[0], CountryCode = parts.Length > 1 ? parts[1] : string.Empty })
                }
            });

            dispatcher.Command<AddWordsRequest>(DictionaryName, "AddWords", AddWords);
            dispatcher.Command<RemoveWordsRequest>(DictionaryName, "RemoveWords", RemoveWords);
            dispatcher.Command<HasWordRequest>(DictionaryName, "HasWord",
                request => new BoolValue { Value = Words.Find(request.ProfileId, word => word == request.Word) != null });
            dispatcher.Command<ProfileId>(DictionaryName, "GetWords", id => new WordList { Words = { Words.All(id) } });
        }

        public ProfileRecords<string> Words { get; } = new ProfileRecords<string>();

        public bool IsEnabled(ProfileId profile) => enabled.IsOn(profile);

        /// <summary>
        /// Answers whether a dictionary for the language exists.
        /// </summary>
        private IMessage AddLanguage(AddLanguageRequest request)
        {
            string name = request.DictionaryName;
            // Any code of two or three lowercase letters, optionally followed by a hyphen and two
            // uppercase letters, counts as having a dictionary in this stub, and nothing is
            // loaded; Chromium ships spell-check dictionaries for a fixed list of languages only,
            // so a well-formed code with no Chromium dictionary is still accepted here.
            if (!Dictionary.IsMatch(name))
            {
                return new BoolValue { Value = false };
            }

            if (languages.Find(request.ProfileId, added => added == name) == null)
            {
                languages.Add(request.ProfileId, name);
            }

            return new BoolValue { Value = true };
        }

        /// <summary>
        /// A word is one run of letters (with inner apostrophes or hyphens); a word already there is a
        /// duplicate.
        /// </summary>
        private IMessage AddWords(AddWordsRequest request)
        {
            var errors = new SanitationErrorList();
            foreach (string word in request.Words)
            {
                SanitationErrorReason? reason = !Regex.IsMatch(word, @"^\p{L}+(['-]\p{L}+)*$")
                    ? SanitationErrorReason.Invalid
                    : Words.Find(request.ProfileId, known => known == word) != null
                        ? SanitationErrorReason.Duplicate
                        : null;
                if (reason == null)
                {
                    Words.Add(request.ProfileId, word);
                }
                else
                {
                    errors.Errors.Add(new SanitationError { Word = word, Reason = reason.Value });
                }
            }

            return errors;
        }

        private IMessage RemoveWords(RemoveWordsRequest request)
        {
            var errors = new SanitationErrorList();
            foreach (string word in request.Words.Where(word => !Words.Remove(request.ProfileId, known => known == word)))
            {
                errors.Errors.Add(new SanitationError { Word = word, Reason = SanitationErrorReason.Missing });
            }

            return errors;
        }
    }
}
