namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Represents the outcome of checking a single license source.
    /// </summary>
    internal enum LicenseCheckOutcome
    {
        /// <summary>
        /// The source was not set (e.g. no engine options provided).
        /// </summary>
        NotSet,

        /// <summary>
        /// The source was set but empty (empty string, whitespace-only string, 
        /// or missing license entry in options).
        /// </summary>
        SetButEmpty,

        /// <summary>
        /// The file does not exist.
        /// </summary>
        NotFound,

        /// <summary>
        /// The file exists, but contains no data.
        /// </summary>
        FoundButEmpty,

        /// <summary>
        /// The file exists, but can't be read (access denied, locked, etc.).
        /// </summary>
        Unreadable,

        /// <summary>
        /// A license entry was found (used as a fallback marker when the entry
        /// is set but not read separately).
        /// </summary>
        Found
    }
}
