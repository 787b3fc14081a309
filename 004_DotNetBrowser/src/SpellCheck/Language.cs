/*
 * Keeps a registry of spell-checking languages keyed by their string value, so each distinct code
 * or code-region pair maps to one shared instance. Every constructor stores the new object in
 * Instances, so the predefined fields and any value made later by Create all become lookup
 * targets. Create returns a registered instance or builds and registers a new one. FromCulture,
 * FromString and both explicit casts search the registry with case-insensitive and prefix
 * matching, and fall back to Default when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.SpellCheck
{
    /// <summary>
    /// Value is either a bare code such as "bg" or a code-region key such as "en-US" built by
    /// Format; equality and hashing come from TypedEnum and use that string.
    /// </summary>
    public sealed class Language : TypedEnum<string>
    {
        public string Code { get; }
        /// <summary>
        /// Null for languages built with the one-argument constructor, such as Bulgarian.
        /// </summary>
        public string Region { get; }

        /// <summary>
        /// Must stay above the predefined fields: static initializers run in textual order, and
        /// each constructor writes into this dictionary, which would still be null if it were
        /// declared later.
        /// </summary>
        private static readonly Dictionary<string, Language> Instances = new Dictionary<string, Language>();

        public static readonly Language Bulgarian = new Language("bg");
        public static readonly Language Catalan = new Language("ca");
        public static readonly Language Czech = new Language("cs");
        public static readonly Language Danish = new Language("da");
        public static readonly Language Dutch = new Language("nl");
        public static readonly Language German = new Language("de");
        public static readonly Language Greek = new Language("el");
        public static readonly Language EnglishUk = new Language("en", "gb");
        public static readonly Language EnglishUs = new Language("en", "us");
        public static readonly Language SpanishSpain = new Language("es");
        public static readonly Language Estonian = new Language("et");
        public static readonly Language Persian = new Language("fa");
        public static readonly Language French = new Language("fr");
        public static readonly Language Hebrew = new Language("he");
        public static readonly Language Hindi = new Language("hi");
        public static readonly Language Croatian = new Language("hr");
        public static readonly Language Hungarian = new Language("hu");
        public static readonly Language Indonesian = new Language("id");
        public static readonly Language Italian = new Language("it");
        public static readonly Language Korean = new Language("ko");
        public static readonly Language Latvian = new Language("lv");
        public static readonly Language Lithuanian = new Language("lt");
        public static readonly Language Norwegian = new Language("nb");
        public static readonly Language Polish = new Language("pl");
        public static readonly Language PortugueseBrazil = new Language("pt", "br");
        public static readonly Language PortuguesePortugal = new Language("pt", "pt");
        public static readonly Language Romanian = new Language("ro");
        public static readonly Language Russian = new Language("ru");
        public static readonly Language Serbian = new Language("sr");
        public static readonly Language Slovak = new Language("sk");
        public static readonly Language Slovenian = new Language("sl");
        public static readonly Language Swedish = new Language("sv");
        public static readonly Language Turkish = new Language("tr");
        public static readonly Language Ukrainian = new Language("uk");
        public static readonly Language Vietnamese = new Language("vi");
        /// <summary>
        /// Refers to the same instance as EnglishUs, so it adds no key of its own.
        /// </summary>
        public static readonly Language Default = EnglishUs;

        private Language(string code) : base(code)
        {
            Code = code.ToLower();
            // Registers under Value, so a later instance with the same key replaces the earlier
            // entry.
            Instances[Value] = this;
        }

        /// <summary>
        /// For ("en", "gb") this gives Value "en-GB", Code "en" and Region "GB".
        /// </summary>
        private Language(string code, string region) : base(Format(code, region))
        {
            Code = code.ToLower();
            Region = region.ToUpper();
            Instances[Value] = this;
        }
        
        /// <summary>
        /// Case is normalized before the lookup, so Create("EN", "us") builds the key "en-US" and
        /// returns the EnglishUs instance. An unknown pair such as ("fr", "ca") creates and
        /// registers "fr-CA", and later lookups then return that instance.
        /// </summary>
        public static Language Create(string code, string region)
        {
            Validations.String.NotNullOrWhitespace(code, "code");
            Validations.String.NotNullOrWhitespace(region, "region");

            code = code.ToLower();
            region = region.ToUpper();

            return Instances.TryGetValue(Format(code, region), out Language result)
                ? result
                : new Language(code, region);
        }

        /// <summary>
        /// Create("RU") lowers the code to "ru" and returns Russian; a code not yet registered
        /// becomes a new entry with no Region.
        /// </summary>
        public static Language Create(string code)
        {
            Validations.String.NotNullOrWhitespace(code, "code");
            code = code.ToLower();
            return Instances.TryGetValue(code, out var result) ? result : new Language(code);
        }

        /// <summary>
        /// A null culture gives Default. For de-DE the exact step finds no "de-de" key, the prefix
        /// step finds "de", and the result is German; en-GB matches "en-GB" directly and yields
        /// EnglishUk.
        /// </summary>
        public static Language FromCulture(CultureInfo cultureInfo)
        {
            if (ReferenceEquals(null, cultureInfo))
            {
                return Default;
            }

            var cultureName = cultureInfo.Name.ToLower();
            var cultureIsoName = cultureInfo.TwoLetterISOLanguageName.ToLower();

            // First tries a key equal to the culture name, ignoring case, then any key starting with
            // the two-letter ISO code. Several keys can share that prefix, such as "en-GB" and
            // "en-US".
            var matchedKey = Instances.Keys.FirstOrDefault(key => string.Equals(key, cultureName, StringComparison.OrdinalIgnoreCase)) ??
                             Instances.Keys.FirstOrDefault(key => key.StartsWith(cultureIsoName));

            // The key, or null when neither step matched, goes through the string cast below,
            // which repeats the search and turns null into Default.
            return (Language) matchedKey;
        }

        /// <summary>
        /// The value must be non-null, since it is lowercased before the cast.
        /// </summary>
        public static Language FromString(string value)
        {
            return (Language) value.ToLower();
        }

        public static explicit operator Language(CultureInfo cultureInfo)
        {
            return FromCulture(cultureInfo);
        }
        
        /// <summary>
        /// Starts from Default and replaces it only on a match. A key matches if it equals the
        /// value ignoring case or starts with it, so "en-us" finds "en-US", while "en" can match
        /// whichever of several "en-" keys the dictionary enumerates first.
        /// </summary>
        public static explicit operator Language(string value)
        {
            var result = Default;
            if (null != value)
            {
                value = value.ToLower();
                var matchedKey = Instances.Keys.FirstOrDefault(key => string.Equals(key, value, StringComparison.OrdinalIgnoreCase) || key.StartsWith(value, StringComparison.OrdinalIgnoreCase));
                if (null != matchedKey)
                {
                    result = Instances.TryGetValue(matchedKey, out result) ? result : Default;
                }
            }

            return result;
        }

        /// <summary>
        /// Lowercases the code and uppercases the region around a hyphen, giving keys like "pt-BR";
        /// Create and the two-argument constructor both call it, so their keys agree.
        /// </summary>
        private static string Format(string code, string region)
        {
            return code.ToLower() + "-" + region.ToUpper();
        }
    }
}
