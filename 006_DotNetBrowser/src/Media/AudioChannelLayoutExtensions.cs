/*
 * Converts channel layouts between the public enum and the RPC enum of the same name, matching
 * each member by name. Only Mono, Stereo, Quad, Surround51 and Surround71 are mapped in either
 * direction. Any other value raises InvalidOperationException instead of being passed through, so
 * adding a layout to either enum needs a new case in both methods. The mapping goes by name, not
 * by numeric value, so the two enums may number their members differently.
 */
using System;
using DotNetBrowser.Media.Internal.Rpc;

namespace DotNetBrowser.Media
{
    internal static class AudioChannelLayoutExtensions
    {
        static readonly object EnumMappingsValidationSync = new object();
        static bool enumMappingsValidated;
        /// <summary>
        /// Used when building the RPC form of capture options. An unmapped public value throws.
        /// </summary>
        internal static DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout ToRpc(
            this AudioChannelLayout value)
        {
            switch(value)
            {
                case AudioChannelLayout.Mono:
                        return DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Mono;

                case AudioChannelLayout.Stereo:
                        return DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Stereo;

                case AudioChannelLayout.Quad:
                        return DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Quad;

                case AudioChannelLayout.Surround51:
                        return DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Surround51;

                case AudioChannelLayout.Surround71:
                        return DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Surround71;

                // The message gives both fully qualified type names and the value that failed.
                default:
                    throw new InvalidOperationException(
                        "Unable to convert global::DotNetBrowser.Media.AudioChannelLayout" +
                        " to global::DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout. Value: " + value.ToString());
            }
        }

        /// <summary>
        /// Inverse of ToRpc, for values coming from the browser process. An unmapped RPC value
        /// throws rather than yielding a default layout.
        /// </summary>
        internal static AudioChannelLayout ToPublic(
            this DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout value)
        {
            switch(value)
            {
                case (DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Mono):
                        return AudioChannelLayout.Mono;

                case (DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Stereo):
                        return AudioChannelLayout.Stereo;

                case (DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Quad):
                        return AudioChannelLayout.Quad;

                case (DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Surround51):
                        return AudioChannelLayout.Surround51;

                case (DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout.Surround71):
                        return AudioChannelLayout.Surround71;

                default:
                    throw new InvalidOperationException(
                        "Unable to convert global::DotNetBrowser.Media.Internal.Rpc.AudioChannelLayout" +
                        " to global::DotNetBrowser.Media.AudioChannelLayout. Value: " + value.ToString());
            }
        }
    }
}
