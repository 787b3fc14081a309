namespace DotNetBrowser.Media
{
    /// <summary>
    /// Converts the media device type between the public and the RPC form. The RPC enum is
    /// declared with the public enum as its C# type, so their members have the same values.
    /// </summary>
    internal static class MediaDeviceTypeExtensions
    {
        internal static MediaDeviceType ToPublic(this Internal.Rpc.MediaDeviceType value) => (MediaDeviceType) value;

        internal static Internal.Rpc.MediaDeviceType ToRpc(this MediaDeviceType value) => (Internal.Rpc.MediaDeviceType) value;
    }
}
