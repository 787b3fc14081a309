using DotNetBrowser.Downloads.Events;

namespace DotNetBrowser.Downloads
{
    /// <summary>
    /// Converts the download state and interrupt reason to their public form. The RPC enums are
    /// declared with the public enums as their C# type, so their members have the same values.
    /// </summary>
    internal static class DownloadEnumExtensions
    {
        internal static DownloadState ToPublic(this Download.Internal.Rpc.DownloadState value) => (DownloadState) value;

        internal static DownloadInterruptionReason ToPublic(this Download.Event.Internal.Rpc.DownloadInterruptReason value) =>
            (DownloadInterruptionReason) value;
    }
}
