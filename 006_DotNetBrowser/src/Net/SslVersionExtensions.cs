namespace DotNetBrowser.Net
{
    /// <summary>
    /// The engine's SSL versions have the numbers of the public ones; an unspecified one is unknown.
    /// </summary>
    internal static class SslVersionExtensions
    {
        internal static SslVersion ToPublic(this Internal.Rpc.SslVersion value)
        {
            return value == Internal.Rpc.SslVersion.Unspecified ? SslVersion.Unknown : (SslVersion) value;
        }
    }
}
