using System;
using System.Collections.Generic;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Provides information about user agent.
    /// </summary>
    /// <remarks>See https://wicg.github.io/ua-client-hints/.</remarks>
    public class UserAgentMetadata
    {
        /// <summary>Returns user's CPU architecture.</summary>
        public string Architecture { get; private set; }
        /// <summary>Returns number of address bits used by user's device.</summary>
        public string Bitness { get; private set; }
        /// <summary>Returns user-agent name + full version for each brand.</summary>
        public IReadOnlyList<UserAgentBrandVersion> BrandFullVersionList { get; private set; }
        /// <summary>Returns user-agent name + marked-up version for each brand.</summary>
        public IReadOnlyList<UserAgentBrandVersion> BrandVersionList { get; private set; }
        /// <summary>Returns user-agent's full version string.</summary>
        public string FullVersion { get; private set; }
        /// <summary>Returns if the user-agent prefers a "mobile" user experience</summary>
        public bool Mobile { get; private set; }
        /// <summary>Returns user's device model.</summary>
        public string Model { get; private set; }
        /// <summary>Returns user's OS/platform brand.</summary>
        public string Platform { get; private set; }
        /// <summary>Returns user-agent's full platform/OS version string.</summary>
        public string PlatformVersion { get; private set; }
        /// <summary>Return 32-bit user agent running on a 64-bit system.</summary>
        public bool Wow64 { get; private set; }
        /// <summary>Return the form-factor(s) the user-agent is most likely to be used with.</summary>
        public IReadOnlyList<string> FormFactors { get; private set; } = new List<string>();

        /// <summary>
        /// Instances come only from Builder.Build, so every property is set through the builder's
        /// object initializer.
        /// </summary>
        private UserAgentMetadata() {}

        /// <summary>
        /// Builder for <see cref="UserAgentMetadata"/>.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Sets user's CPU architecture.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Arch.</remarks>
            public string Architecture { get; set; }
            /// <summary>
            /// Sets number of address bits used by user's device.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Bitness.</remarks>
            public string Bitness { get; set; }
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Full-Version-List.</remarks>
            public List<UserAgentBrandVersion> BrandFullVersionList { get; } = new List<UserAgentBrandVersion>();
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA.</remarks>
            public List<UserAgentBrandVersion> BrandVersionList { get; } = new List<UserAgentBrandVersion>();
            /// <summary>
            /// Sets form-factor(s) the user-agent.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Form-Factor.</remarks>
            public List<string> FormFactors { get; } = new List<string>();
            /// <summary>
            /// Sets user-agent's full version string.
            /// </summary>
            public string FullVersion { get; set; }
            /// <summary>
            /// Sets whether the user-agent prefers a "mobile" user experience.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Mobile.</remarks>
            public bool Mobile { get; set; }
            /// <summary>
            /// Sets user's device model.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Model.</remarks>
            public string Model { get; set; }
            /// <summary>
            /// Sets user agent's OS/platform brand.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Platform.</remarks>
            public string Platform { get; set; }
            /// <summary>
            /// Sets user-agent's full platform/OS version string.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-Platform-Version.</remarks>
            public string PlatformVersion { get; set; }
            /// <summary>
            /// Sets whether 32-bit user agent running on a 64-bit system.
            /// </summary>
            /// <remarks>See https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Sec-CH-UA-WoW64.</remarks>
            public bool Wow64 { get; set; }

            /// <summary>
            /// Creates a new instance of the builder. 
            /// </summary>
            public Builder() { }

            /// <summary>
            /// Creates a new instance of the builder with properties initialized from
            /// the specified user-agent information.
            /// </summary>
            /// <param name="metadata">Metadata to initialize with.</param>
            public Builder(UserAgentMetadata metadata)
            {
                // Scalar values are copied; the three lists are copied item by item into the
                // builder's own lists, so later edits to the builder leave the source metadata's
                // lists unchanged.
                Architecture = metadata.Architecture;
                Bitness = metadata.Bitness;
                // The source lists must be non-null, since AddRange throws on null; a metadata
                // built by Build always has non-null lists.
                BrandFullVersionList.AddRange(metadata.BrandFullVersionList);
                BrandVersionList.AddRange(metadata.BrandVersionList);
                FormFactors.AddRange(metadata.FormFactors);
                FullVersion = metadata.FullVersion;
                Mobile = metadata.Mobile;
                Model = metadata.Model;
                Platform = metadata.Platform;
                PlatformVersion = metadata.PlatformVersion;
                Wow64 = metadata.Wow64;
            }

            /// <summary>
            /// Builds the metadata instance.
            /// </summary>
            /// <returns>An instance of <see cref="UserAgentMetadata"/>.</returns>
            public UserAgentMetadata Build()
            {
                // The built instance holds the builder's own list objects, not copies, so adding
                // to the builder's lists after Build also changes what the returned metadata
                // reports.
                var result = new UserAgentMetadata
                {
                    Architecture = Architecture,
                    Bitness = Bitness,
                    BrandFullVersionList = BrandFullVersionList,
                    BrandVersionList = BrandVersionList,
                    FormFactors = FormFactors,
                    FullVersion = FullVersion,
                    Mobile = Mobile,
                    Model = Model,
                    Platform = Platform,
                    PlatformVersion = PlatformVersion,
                    Wow64 = Wow64
                };
                // Each Build call returns a new instance, but every instance from one builder
                // shares the same three lists.
                return result;
            }
        }
    }
}
