using System;

namespace DotNetBrowser.Engine {
    /// <summary>
    /// Maps the rendering mode one-to-one between the public enum and the RPC enum. Both directions
    /// throw on a value that has no counterpart.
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

        internal static DotNetBrowser.Engine.RenderingMode ToPublic(this DotNetBrowser.Engine.Internal.Rpc.RenderingMode value) {
            switch (value) {
            case DotNetBrowser.Engine.Internal.Rpc.RenderingMode.HardwareAccelerated:
            {
                return DotNetBrowser.Engine.RenderingMode.HardwareAccelerated;
            }
            case DotNetBrowser.Engine.Internal.Rpc.RenderingMode.OffScreen:
            {
                return DotNetBrowser.Engine.RenderingMode.OffScreen;
            }
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Engine.Internal.Rpc.RenderingMode to global::DotNetBrowser.Engine.RenderingMode. Value: {value}");
            }
            }
        }
    }
}
