/*
 * Reports the value of EnvironmentVariables.License as one Internal check, which keeps it out of
 * customer messages.
 */
using System.Collections.Generic;

namespace DotNetBrowser.Internals.License
{
    internal class EnvironmentVariableLicenseLocation : ILicenseLocation
    {
        public IEnumerable<LicenseSourceCheck> Check()
        {
            yield return LicenseSourceCheck.ForValue(LicenseSourceKind.Internal,
                EnvironmentVariables.License.Value);
        }
    }
}
