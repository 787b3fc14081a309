using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Represents default config for a user agent platform.
    /// </summary>
    public class UserAgentBrandVersion
    {
        /// <summary>
        /// Brand associated with the low entropy User-Agent string.
        /// </summary>
        public string Brand { get; }

        /// <summary>
        /// Version associated with the low entropy User-Agent string.
        /// </summary>
        public string Version { get; }

        /// <summary>
        /// Only the builder creates instances. Neither field is checked, so either may be null.
        /// </summary>
        private UserAgentBrandVersion(string brand, string version)
        {
            Brand = brand;
            Version = version;
        }

        /// <summary>
        /// Builder class for <see cref="UserAgentBrandVersion"/>.
        /// </summary>
        public class Builder
        {
            /// <inheritDoc cref="UserAgentBrandVersion.Brand"/>/>
            public string Brand { get; set; }

            /// <inheritDoc cref="UserAgentBrandVersion.Version"/>/>
            public string Version { get; set; }

            /// <summary>
            /// Creates a new builder.
            /// </summary>
            public Builder()
            {
            }

            /// <summary>
            /// Creates a new builder with parameters taken from the specified brand version.
            /// </summary>
            /// <param name="brandVersion">Brand version that will be copied to the builder.</param>
            public Builder(UserAgentBrandVersion brandVersion)
            {
                // The brand version is read without a null check, so null throws here.
                Brand = brandVersion.Brand;
                Version = brandVersion.Version;
            }

            /// <summary>
            /// Builds the <see cref="UserAgentBrandVersion"/> instance.
            /// </summary>
            /// <exception cref="BuildException">Thrown if this instance cannot build a valid object.</exception>
            public UserAgentBrandVersion Build()
            {
                // Null or empty Brand and Version pass through unchanged.
                return new UserAgentBrandVersion(Brand, Version);
            }
        }
    }
}
