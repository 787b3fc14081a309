using System;

namespace DotNetBrowser.Engine {
    /// <summary>
    /// Maps the public rendering mode to the RPC enum one-to-one; a value that has no counterpart
    /// throws.
    /// </summary>
    internal static class RenderingModeExtensions {
        internal static DotNetBrowser.Engine.Internal.Rpc.RenderingMode ToRpc(this DotNetBrowser.Engine.RenderingMode value) {
            switch (value) {
            case DotNetBrowser.Engine.RenderingMode.HardwareAccelerated:
            {
                return DotNetBrowser.Engine.Internal.Rpc.RenderingMode.HardwareAccelerated;
            }
            case DotNetBrowser.Engine.RenderingMode.OffScreen:
            {
                return DotNetBrowser.Engine.Internal.Rpc.RenderingMode.OffScreen;
            }
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Engine.RenderingMode to global::DotNetBrowser.Engine.Internal.Rpc.RenderingMode. Value: {value}");
            }
            }
        }
    }
}
