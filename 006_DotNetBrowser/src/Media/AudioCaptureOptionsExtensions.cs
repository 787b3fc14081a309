/*
 * Copies each audio capture setting onto a new RPC message field by field. The channel layout is
 * converted through its own ToRpc extension rather than assigned directly.
 */
using pb = global::Google.Protobuf;
namespace DotNetBrowser.Media {
    internal static class AudioCaptureOptionsExtensions {
        /// <summary>
        /// A null options argument throws NullReferenceException at the first property read.
        /// </summary>
        internal static DotNetBrowser.Media.Internal.Rpc.AudioCaptureOptions ToRpc(
            this IAudioCaptureOptions options) {
            return new DotNetBrowser.Media.Internal.Rpc.AudioCaptureOptions {
                ChannelLayout = options.ChannelLayout.ToRpc(),
                SampleRate = options.SampleRate,
                FramesPerBuffer = options.FramesPerBuffer,
                MuteSource = options.MuteSource
            };
        }
    }
}
