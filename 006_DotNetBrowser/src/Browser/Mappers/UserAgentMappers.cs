/*
 * Converts user agent client-hint metadata in both directions between the public builder-based
 * type and the engine's protobuf message. ToUserAgentMetadata copies the scalar fields into a
 * UserAgentMetadata.Builder, appends the two brand lists and the form factors, and calls Build.
 * ToRpc does the reverse and turns each null string into an empty string, because Google.Protobuf
 * string setters reject null. The private ToPublic and ToRpc overloads convert one brand/version
 * pair each and are passed as method groups to Select.
 */
using System.Linq;
using Rpc = DotNetBrowser.Browser.Internal.Rpc;

namespace DotNetBrowser.Browser.Mappers
{
    /// <summary>
    /// Converts user agent client hints between the public metadata and the engine's message.
    /// </summary>
    internal static class UserAgentMappers
    {
        public static UserAgentMetadata ToUserAgentMetadata(this Rpc.UserAgentMetadata metadata)
        {
            // Protobuf string getters never return null, so the engine's values are copied without
            // defaults.
            var builder = new UserAgentMetadata.Builder
            {
                Architecture = metadata.Architecture,
                Bitness = metadata.Bitness,
                FullVersion = metadata.FullVersion,
                Mobile = metadata.Mobile,
                Model = metadata.Model,
                Platform = metadata.Platform,
                PlatformVersion = metadata.PlatformVersion,
                Wow64 = metadata.Wow64
            };
            // The list properties have no setters here, so they are filled after the initializer;
            // brands keep the engine's order.
            builder.BrandVersionList.AddRange(metadata.BrandVersionList.Select(ToPublic));
            builder.BrandFullVersionList.AddRange(metadata.BrandFullVersionList.Select(ToPublic));
            builder.FormFactors.AddRange(metadata.FormFactors);
            return builder.Build();
        }

        public static Rpc.UserAgentMetadata ToRpc(this UserAgentMetadata metadata)
        {
            var result = new Rpc.UserAgentMetadata
            {
                Architecture = metadata.Architecture ?? string.Empty,
                Bitness = metadata.Bitness ?? string.Empty,
                FullVersion = metadata.FullVersion ?? string.Empty,
                Mobile = metadata.Mobile,
                Model = metadata.Model ?? string.Empty,
                Platform = metadata.Platform ?? string.Empty,
                PlatformVersion = metadata.PlatformVersion ?? string.Empty,
                Wow64 = metadata.Wow64
            };
            // Repeated protobuf fields are read-only, so they are filled with AddRange rather than
            // assigned.
            result.BrandVersionList.AddRange(metadata.BrandVersionList.Select(ToRpc));
            result.BrandFullVersionList.AddRange(metadata.BrandFullVersionList.Select(ToRpc));
            result.FormFactors.AddRange(metadata.FormFactors);
            return result;
        }

        private static UserAgentBrandVersion ToPublic(Rpc.UserAgentBrandVersion version) =>
            new UserAgentBrandVersion.Builder { Brand = version.Brand, Version = version.Version }.Build();

        /// <summary>
        /// A missing brand or version becomes an empty string, because the message's setters reject
        /// null.
        /// </summary>
        private static Rpc.UserAgentBrandVersion ToRpc(UserAgentBrandVersion version) =>
            new Rpc.UserAgentBrandVersion { Brand = version.Brand ?? string.Empty, Version = version.Version ?? string.Empty };
    }
}
