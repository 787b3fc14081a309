/*
 * Reports that dictionaries for a Language could not be set up, picking one of two message
 * templates by the isMac flag and filling in the language's Value.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Util;

namespace DotNetBrowser.SpellCheck
{
    public sealed class LanguageNotAvailableException : Exception
    {
        private const string MacMessage = "The dictionaries for the language: {0} are absent in the system.";
        private const string WinLinuxMessage = "Failed to initialize dictionaries for the following language: {0}.";
        
        public Language Language { get; }

        internal LanguageNotAvailableException(Language language, bool isMac = false)
            : base(FormatMessage(language, isMac))
        {
            Language = language;
        }

        /// <summary>
        /// With isMac false or omitted, EnglishUs yields "Failed to initialize dictionaries for the
        /// following language: en-US."
        /// </summary>
        private static string FormatMessage(Language language, bool isMac = false)
        {
            return string.Format(isMac ? MacMessage : WinLinuxMessage, language.Value);
        }
    }
}
