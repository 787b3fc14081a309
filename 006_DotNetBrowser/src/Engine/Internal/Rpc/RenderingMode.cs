using Google.Protobuf.Reflection;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    /// <summary>
    ///  The way the engine renders web content.
    /// </summary>
    internal enum RenderingMode
    {
        /// <summary>
        /// Zero means no mode was set; the receiving side has to pick a default for it.
        /// </summary>
        [OriginalName("RENDERING_MODE_UNSPECIFIED")]
        Unspecified = 0,

        [OriginalName("HARDWARE_ACCELERATED")]
        HardwareAccelerated = 1,

        [OriginalName("OFF_SCREEN")]
        OffScreen = 2,
    }
}
