using System;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// The engine's resource types have the numbers of the public ones; an unspecified one has no
    /// public counterpart.
    /// </summary>
    internal static class ResourceTypeExtensions
    {
        internal static Handlers.ResourceType ToPublic(this Internal.Rpc.ResourceType value)
        {
            if (value == Internal.Rpc.ResourceType.Unspecified)
            {
                throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Net.Internal.Rpc.ResourceType to global::DotNetBrowser.Net.Handlers.ResourceType. Value: " + value);
            }

            return (Handlers.ResourceType) value;
        }
    }
}
