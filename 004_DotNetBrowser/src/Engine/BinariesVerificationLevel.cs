namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Desired binaries verification level for multi-process architecture.
    /// </summary>
    public enum BinariesVerificationLevel
    {
        /// <summary>
        /// Verification is disabled.
        /// </summary>
        Off,
        /// <summary>
        /// Minimal verification: the binaries signatures are checked only.
        /// </summary>
        Minimal,
        /// <summary>
        /// Normal verification, used by default: signatures and certificates chain are checked.
        /// </summary>
        Normal,
        /// <summary>
        /// Strong verification level: signatures, certificate chain and network connection are checked.
        /// </summary>
        Strong
    }
}
