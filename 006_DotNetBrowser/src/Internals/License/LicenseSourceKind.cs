namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Represents the kind of license source the engine checks for.
    /// </summary>
    internal enum LicenseSourceKind
    {
        /// <summary>
        /// An internal license.
        /// </summary>
        Internal,

        /// <summary>
        /// The license provided via <see cref="Engine.EngineOptions"/>.
        /// </summary>
        EngineOptions,

        /// <summary>
        /// The license stored as an embedded resource in the application's assembly.
        /// </summary>
        EmbeddedResource,

        /// <summary>
        /// The license file located next to the executable (application directory).
        /// </summary>
        ApplicationDirectory
    }
}
