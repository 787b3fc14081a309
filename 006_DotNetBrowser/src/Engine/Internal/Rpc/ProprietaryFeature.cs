/*
 * Lists proprietary codecs and features as protobuf enum values. Each nonzero value is a distinct
 * power of two, so several fit in one integer mask, e.g. H264 | Aac = 1 | 64 = 65.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    /// <summary>
    ///  Proprietary codecs and features that can be enabled in the engine.
    /// </summary>
    internal enum ProprietaryFeature
    {
        /// <summary>
        /// Zero has no bits set, so it adds nothing to a mask, and it is the protobuf default.
        /// </summary>
        [OriginalName("PROPRIETARY_FEATURE_UNSPECIFIED")]
        Unspecified = 0,

        [OriginalName("H_264")]
        H264 = 1,

        [OriginalName("VC1")]
        Vc1 = 2,

        [OriginalName("MPEG2")]
        Mpeg2 = 4,

        [OriginalName("MPEG4")]
        Mpeg4 = 8,

        [OriginalName("HEVC")]
        Hevc = 16,

        [OriginalName("DOLBY_VISION")]
        DolbyVision = 32,

        [OriginalName("AAC")]
        Aac = 64,

        [OriginalName("WIDEVINE")]
        Widevine = 128,

        [OriginalName("AC3")]
        Ac3 = 256,

        [OriginalName("EAC3")]
        Eac3 = 512,

        [OriginalName("AMR_NB")]
        AmrNb = 1024,

        [OriginalName("AMR_WB")]
        AmrWb = 2048,

        [OriginalName("GSM_MS")]
        GsmMs = 4096,

        [OriginalName("ALAC")]
        Alac = 8192,

        /// <summary>
        /// This is the highest bit, 2^14; all fifteen features together give 32767.
        /// </summary>
        [OriginalName("MPEG_H_AUDIO")]
        MpegHAudio = 16384,
    }
}
