namespace DotNetBrowser.Engine
{
    /// <summary>
    /// The configuration that is used to extract the Chromium binaries.
    /// </summary>
    public sealed class BinariesExtractionOptions
    {
        /// <summary>
        /// Returns the path to the extracted native runtime.
        /// </summary>
        public string AdditionalBinariesSearchPath { get; }

        /// <summary>
        /// Indicates whether Chromium must be a 64-bit version.
        /// </summary>
        public bool Chromium64BitPreferred { get; set; }

        /// <summary>
        /// Indicates whether DotNetBrowser must check Linux dependencies.
        /// </summary>
        public bool CheckLinuxDependencies { get; set; } = true;

        /// <summary>
        /// Indicates verification level for Chromium version.
        /// </summary>
        public BinariesVerificationLevel VerificationLevel { get; set; } =
            BinariesVerificationLevel.Normal;

        /// <summary>
        /// Creates a new instance of <see cref="BinariesExtractionOptions"/>.
        /// </summary>
        /// <param name="additionalBinariesSearchPath">
        /// Additional search paths for Chromium binaries.
        /// </param>
        public BinariesExtractionOptions(string additionalBinariesSearchPath = null)
        {
            // A null path is kept as null, which means no additional search path is used.
            // CheckLinuxDependencies starts as true and VerificationLevel starts as Normal, while
            // the 64-bit preference starts as false.
            AdditionalBinariesSearchPath = additionalBinariesSearchPath;
        }
    }
}
