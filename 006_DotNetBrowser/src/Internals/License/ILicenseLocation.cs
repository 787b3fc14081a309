using System.Collections.Generic;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// Obtains license sources from a specific location and outcomes
    /// of checking each source.
    /// </summary>
    internal interface ILicenseLocation
    {
        /// <summary>
        /// One location may yield several sources, each with its own check outcome.
        /// </summary>
        IEnumerable<LicenseSourceCheck> Check();
    }
}
